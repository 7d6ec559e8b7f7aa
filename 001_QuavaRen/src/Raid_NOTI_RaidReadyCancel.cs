/*
 * Relays a hero's ready-cancel notice to the UI. If the hero is the local player, a
 * RES_RaidReadyCancel event is sent first as well.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 준비취소 알림
/// </summary>
public class Raid_NOTI_RaidReadyCancel : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidReadyCancel(HostID remote, RmiContext rmiContext , long index )
	{
		if (Singleton<VData>.Instance.Player.index == index)
		{
            UIStateManager.SendEventMessage("RES_RaidReadyCancel");
        }

        UIStateManager.SendEventMessage("NOTI_RaidReadyCancel", new object[]{index});
        return true;
    }
}
