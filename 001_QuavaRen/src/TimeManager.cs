/*
 * Keeps a game clock as a singleton component. SetTime sets it from a string or a DateTime and
 * starts a repeating one-second invoke that advances it, and Now reads it. Until SetTime runs, the
 * clock stays at the moment Start captured. GetTimeName turns a span into text, appending day,
 * hour, minute and second parts chosen by TimeFlag bits, each a number followed by table text.
 */
using System;
using UnityEngine;

public class TimeManager : MonoSingletonWithCreateDontDestory<TimeManager>
{
	/// <summary>
	/// Stored clock; after Start only SetTime and InvokeAddSecond change it.
	/// </summary>
	private DateTime DateTime;
	public DateTime Now
	{
		get
		{
			// Yields the stored clock, returning a fresh DateTime.Now only when the stored value
			// equals the system time to the tick.
			if ( DateTime.Equals(DateTime.Now) )
				return DateTime.Now;
			else
				return DateTime;
		}
	}
	
	// Use this for initialization
	void Start ()
	{
		// Seeds the clock from local time without starting the per-second timer.
		DateTime = new DateTime( DateTime.Now.Ticks );
	}
	
	public void SetTime(string timeText)
	{
		// Null or empty text leaves the clock unchanged.
		if( string.IsNullOrEmpty( timeText ) )
			return;
		
		// A string that cannot be parsed leaves the clock and its timer as they were.
		DateTime time;
		if( !DateTime.TryParse( timeText, out time ) )
			return;
		
		DateTime = time;
		PlayTimer();
	}
	
	public void SetTime(DateTime time)
	{
		DateTime = time;
		
		PlayTimer();
	}
	
	private void PlayTimer()
	{
		// Cancelling first keeps repeated SetTime calls from stacking invokes, so each invoke adds
		// one second.
		if( IsInvoking( "InvokeAddSecond" ) )
			CancelInvoke( "InvokeAddSecond" );
		
		InvokeRepeating( "InvokeAddSecond", 1f, 1f );
	}
	
	private void InvokeAddSecond()
	{
		DateTime = DateTime.AddSeconds(1);
	}
	
	public string GetTimeName(DateTime dateTime, TimeFlag timeMask )
	{
		// The DateTime's ticks become a span since DateTime.MinValue, so Days counts every day
		// since year 1.
		return GetTimeName( new TimeSpan(dateTime.Ticks), timeMask );
	}
	
	public string GetTimeName(TimeSpan timeSpan, TimeFlag timeMask )
	{
		string timeName = string.Empty;
		
		// Parts append in day, hour, minute, second order, and zero or negative components add
		// nothing: 1 day 0 hours 5 minutes with the Day, Hour and Minute flags yields the day
		// part, then the minute part.
		if( GameUtility.HasBit(timeMask, TimeFlag.Day) )
		{
			timeName += this.GetDayName(timeSpan, timeMask );
		}
		if( GameUtility.HasBit(timeMask, TimeFlag.Hour) )
		{
			timeName += this.GetHourName(timeSpan, timeMask );
		}
		if( GameUtility.HasBit(timeMask, TimeFlag.Minute) )
		{
			timeName += this.GetMinuteName(timeSpan, timeMask );
		}
		if( GameUtility.HasBit(timeMask, TimeFlag.Second) )
		{
			timeName += this.GetSecondName(timeSpan, timeMask );
		}
		return timeName;
	}
	
	private string GetDayName(TimeSpan timeSpan, TimeFlag timeMask )
	{
		return this.GetDayName(timeSpan.Days);
	}
	
	private string GetHourName(TimeSpan timeSpan, TimeFlag timeMask )
	{
		return this.GetHourName(timeSpan.Hours);
	}
	
	private string GetMinuteName(TimeSpan timeSpan, TimeFlag timeMask )
	{
		string minuteName = this.GetMinuteName(timeSpan.Minutes);
		// With JustMinute, a span under one whole minute gets table text 12072 instead of nothing;
		// 1 hour 0 minutes still gets nothing, since TotalMinutes is 60.
		if( string.IsNullOrEmpty(minuteName) && GameUtility.HasBit(timeMask, TimeFlag.JustMinute) && timeSpan.TotalMinutes < 1 )
		{
			minuteName = " " + TableHelper.GetText(12072);
		}
		return minuteName;
	}
	
	private string GetSecondName(TimeSpan timeSpan, TimeFlag timeMask )
	{
		string secondName = this.GetSecondName(timeSpan.Seconds);
		// Same fallback for seconds, taken only when the whole span is under one second.
		if( string.IsNullOrEmpty(secondName) && GameUtility.HasBit(timeMask, TimeFlag.JustSecond) && timeSpan.TotalSeconds < 1 )
		{
			return " " + TableHelper.GetText(12072);
		}
		return secondName;
	}
	
	private string GetDayName(int day)
	{
		// Each unit's text is a leading space, the number, then that unit's table text.
		if( day > 0 )
		{
			return " " + day + TableHelper.GetText(12065);
		}
		return string.Empty;
	}
	
	private string GetHourName(int hour)
	{
		if( hour > 0 )
		{
			return " " + hour + TableHelper.GetText(12066);
		}
		return string.Empty;
	}
	
	private string GetMinuteName(int minute)
	{
		if( minute > 0 )
		{
			return " " + minute + TableHelper.GetText(12067);
		}
		return string.Empty;
	}
	
	private string GetSecondName(int second)
	{
		if( second > 0 )
		{
			return " " + second + TableHelper.GetText(12070);
		}
		return string.Empty;
	}
}
