/*
 * Sends the server's remaining start time to the game state and then to the UI, each as a
 * NOTI_RaidStartSync event.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 시작 Sync 알림
public class Raid_NOTI_RaidStartSync : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidStartSync(HostID remote, RmiContext rmiContext , int left_time  )
	{
		GameStateManager.SendEventMessage("NOTI_RaidStartSync", new object[]{left_time});
		UIStateManager.SendEventMessage("NOTI_RaidStartSync", new object[]{left_time});

		return true;
	}
}
