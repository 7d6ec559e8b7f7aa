/*
 * Parses the server's time string with DateTime.TryParse, which uses the current culture.
 * ServerTimeManager is initialized only when the parse succeeds, and an unparsable string is
 * ignored.
 */
using Nettention.Proud;
using UnityEngine;

using System;
using QuavaRen;
/// <summary>
/// 서버 타임
/// </summary>
public class Battle_ServerTime : Battle_Base
{
	#region 결과

	[PacketCommand]
	public bool RES_ServerTime(HostID remote, RmiContext rmiContext, string time)
	{
		DateTime dt;
		if (DateTime.TryParse(time, out dt))
		{
			MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Init(dt);
		}
		return true;
	}
	#endregion
}
