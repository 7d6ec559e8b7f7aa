using UnityEngine;
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;
/// <summary>
/// 레이드 Boss Spawn Object Monster 아이디 리스트
/// </summary>
public class Raid_NOTI_RaidSpawnObjectMobs : Raid_Base
{
	[PacketCommand()] 
	bool NOTI_RaidSpawnObjectMobs( HostID remote, RmiContext rmiContext , List<CRaidSpawnObjectMobs> mobs )
	{
		// The whole list is handed to game state as one SpawnPreMobs event.
		GameStateManager.SendEventMessage("SpawnPreMobs", new object[]{mobs});
		return true;
	}
}
