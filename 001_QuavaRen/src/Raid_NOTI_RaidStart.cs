/*
 * Announces the raid start to the UI with the RES_RaidStart event. It then sends two analytics
 * events named from the raid table's code name plus "start", one carrying the player's level and
 * one the player's class.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 방시작 알림
/// </summary>
public class Raid_NOTI_RaidStart : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidStart(HostID remote, RmiContext rmiContext , long index )
	{
        UIStateManager.SendEventMessage("RES_RaidStart");

		// Tapjoy Analytics
		Table_RAID tableRaid = TableManager.Get<Table_RAID>(Singleton<VData>.Instance.Raid.RaidIdx);
		TapjoyManager.TrackEvent("Raid-1", tableRaid.code_Name + "start", TapjoyManager.GetRaidPartyCount(), "Lv" + Singleton<VData>.Instance.Player.level, 0);
		TapjoyManager.TrackEvent("Raid-2", tableRaid.code_Name + "start", TapjoyManager.GetRaidPartyCount(), Singleton<VData>.Instance.Player.pClass.ToString(), 0);

		return true;
    }
}
