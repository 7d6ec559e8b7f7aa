/*
 * Counts a cooldown down from TotallTime seconds to zero, then sets IsCool. TimeUpdate, called
 * each frame, subtracts Unity's scaled frame delta, or, after SetAbsolute, the real time elapsed
 * since its last call. Heat restarts the count, Full ends it, and Stop halts it at full; GetRatio
 * and GetTimeSpan report progress.
 */
using System;
using UnityEngine;

public class CoolTime
{
	public float TotallTime;
	public float RemainingTime;
	public bool IsCool;

	public bool IsAbsolute;

	protected float StartTime;

	public CoolTime(float time)
	{
		SetTime(time);
	}

	// Remaining seconds as the server sends them.
	public CoolTime(double time) : this((float)time)
	{
	}

	public void SetTime(float time)
	{
		TotallTime = time;
		RemainingTime = time;
		IsCool = false;
		IsAbsolute = false;
		StartTime = 0f;
	}

	public void SetAbsolute()
	{
		IsAbsolute = true;
		// Marks now as the start, so the first absolute TimeUpdate subtracts only time from this
		// call onward.
		StartTime = Time.realtimeSinceStartup;
	}

	public void TimeUpdate()
	{
		if(IsCool)
			return;

		float deltaTime = 0f;
		if(IsAbsolute)
		{
			deltaTime = Time.realtimeSinceStartup - StartTime;
			// Advancing StartTime makes each call subtract only the span since the previous call.
			StartTime = Time.realtimeSinceStartup;
		}
		else
		{
			deltaTime = Time.deltaTime;
		}

		RemainingTime -= deltaTime;
		if(RemainingTime <= 0f)
		{
			RemainingTime = 0f;
			IsCool = true;
		}
	}

	public void Heat()
	{
		RemainingTime = TotallTime;
		IsCool = false;

		if(IsAbsolute)
		{
			StartTime = Time.realtimeSinceStartup;
		}
	}

	public void Full()
	{
		RemainingTime = 0f;
		IsCool = true;
	}

	public void Stop()
	{
		RemainingTime = TotallTime;
		IsCool = true;
	}

	public TimeSpan GetTimeSpan(bool increase = true)
	{
		if(increase == true)
		{
			// A TimeSpan tick is 100 ns, so seconds are multiplied by 10,000,000; with total 5 and
			// remaining 2 this gives 3 s elapsed.
			return new TimeSpan((long)((TotallTime - RemainingTime) * 10000000f));
		}

		return new TimeSpan((long)(RemainingTime * 10000000f));
	}

	public float GetRatio()
	{
		// IsCool makes Stop report 1 as well, even though the full time remains.
		if(IsCool || TotallTime <= 0.001f)
			return 1f;

		return 1f - (RemainingTime / TotallTime);
	}
}
