/*
 * Passes a sector start notice to the game state as a StartSector event. The event carries the
 * sector index, a position and the list of hero indices.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 섹터 시작 알림
/// </summary>
public class Raid_NOTI_RaidSectorStart : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidSectorStart(HostID remote, RmiContext rmiContext , int sector_index , Vector3 pos , List<long> hero_index  )
	{
		GameStateManager.SendEventMessage("StartSector", new object[]{sector_index, pos, hero_index});
		return true;
	}
}
