/*
 * Forwards the server's raid play time to the UI as an event argument without storing it.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 플레이 시간 Sync 알림
public class Raid_NOTI_PlayTimeSync : Raid_Base
{
	[PacketCommand()]
	bool NOTI_PlayTimeSync(HostID remote, RmiContext rmiContext , uint play_time  )
	{
		UIStateManager.SendEventMessage("NOTI_PlayTimeSync", new object[]{play_time});
		
		return true;
	}
}
