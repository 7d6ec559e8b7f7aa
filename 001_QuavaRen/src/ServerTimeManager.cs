using System;
using UnityEngine;

/// <summary>
/// The server's clock: Init takes the server time (RES_ServerTime), and Now runs it on from
/// there with the local real time.
/// </summary>
public class ServerTimeManager : MonoSingletonWithCreateDontDestory<ServerTimeManager>
{
	DateTime ServerTime = DateTime.Now;
	float InitRealTime;

	public void Init(DateTime serverTime)
	{
		ServerTime = serverTime;
		InitRealTime = Time.realtimeSinceStartup;
	}

	public DateTime Now
	{
		get { return ServerTime.AddSeconds(Time.realtimeSinceStartup - InitRealTime); }
	}
}
