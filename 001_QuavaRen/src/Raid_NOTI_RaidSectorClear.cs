/*
 * Tells the game state that the raid sector with the given index was cleared, through a
 * ClearSector event.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 섹터 클리어 알림
/// </summary>
public class Raid_NOTI_RaidSectorClear : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidSectorClear(HostID remote, RmiContext rmiContext , int sector_index  )
	{
		GameStateManager.SendEventMessage("ClearSector", new object[]{sector_index});
		return true;
	}
}
