using System;
using QuavaRen;

/// <summary>
/// One timed bonus event from the server (CProbabilityEventInfo), as the game reads it: its type,
/// its value as a fraction (m_event_prob is a percent: 50 gives 0.5) and whether it runs now.
/// The remaining seconds the server sent are taken from the moment the event arrived.
/// </summary>
public class CmsEventInfo
{
	public int m_event_id;
	public string m_event_title;
	public int m_ui_id;
	public int m_start_hour;
	public int m_start_min;
	public int m_end_hour;
	public int m_end_min;

	bool IsInUse;
	bool IsEveryDay;
	DateTime StartTime;
	DateTime EndTime;

	public eEVENT_TYPE EventType { get; private set; }
	public float EventValue { get; private set; }

	public CmsEventInfo(CProbabilityEventInfo info)
	{
		DateTime now = DateTime.Now;

		m_event_id = info.m_event_id;
		m_event_title = info.m_event_title;
		m_ui_id = info.m_ui_id;
		m_start_hour = info.m_start_hour;
		m_start_min = info.m_start_min;
		m_end_hour = info.m_end_hour;
		m_end_min = info.m_end_min;

		IsInUse = info.m_in_use != 0;
		IsEveryDay = info.m_every_day_use != 0;
		StartTime = now.AddSeconds(info.m_startTimeRemainSec);
		EndTime = now.AddSeconds(info.m_endTimeRemainSec);

		EventType = (eEVENT_TYPE)info.m_event_type;
		EventValue = info.m_event_prob / 100f;
	}

	/// <summary>
	/// In use, between its start and end, and for a daily event inside today's hours.
	/// </summary>
	public bool IsRunningNow
	{
		get
		{
			DateTime now = DateTime.Now;
			if (!IsInUse || now < StartTime || now >= EndTime)
				return false;

			if (IsEveryDay)
			{
				int minute = now.Hour * 60 + now.Minute;
				int start = m_start_hour * 60 + m_start_min;
				int end = m_end_hour * 60 + m_end_min;
				if (minute < start || minute >= end)
					return false;
			}
			return true;
		}
	}
}
