/*
 * Relays a hero's ready notice to the UI. If the hero is the local player, a RES_RaidReady event
 * is sent first as well.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 준비 알림
/// </summary>
public class Raid_NOTI_RaidReady : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidReady(HostID remote, RmiContext rmiContext , long index )
	{
		if (Singleton<VData>.Instance.Player.index == index)
		{
            UIStateManager.SendEventMessage("RES_RaidReady");
        }

        UIStateManager.SendEventMessage("NOTI_RaidReady", new object[]{index});
        return true;
    }
}
