/*
 * Handles the server's reply to joining a raid room that is already in progress. On success it
 * registers actor data for the other heroes, stores the room info and hero list in the shared raid
 * data, zeroes the dungeon progress time and notifies the UI. On failure it requests the town
 * server address when a raid connection exists, then reports the error.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 진행중인 레이드 방 진입
/// </summary>
public class Raid_EnterRoom : Raid_Base
{
	[PacketCommand()]
	bool RES_EnterRoom(HostID remote, RmiContext rmiContext , EnterRoom result , CRaidRoomInfo info , List<CBattleHeroInfo> heroes  )
	{
		if(EnterRoom.Success == result)
		{
			foreach(var item in heroes)
			{
				// Slots with a zero hero or account index are skipped, and so is the local avatar,
				// so only other real players get an ActorData.
				if(0 != item.m_index && 0 != item.m_accountIndex && GameUnitManager.IsAvatar(item) == false)
				{
					P_PozData pozData = NetworkManager.GetPozData(item);
					P_UserData userData = NetworkManager.GetUserData(item);
					Singleton<VData>.Instance.ActorMng.setItem(new ActorData(userData, pozData));
				}
			}
			Singleton<VData>.Instance.Raid.RoomInfo = info;
			Singleton<VData>.Instance.Raid.Roomheroes = heroes;

			Singleton<VData>.Instance.Dungeon.SetProgressTime(0.0f);
            UIStateManager.SendEventMessage("RES_EnterRoom");
        }
        else 
        {
			if( NetworkManager.Instance.Raid != null )
				NetworkManager.Instance.Raid.Proxy.REQ_TownServerAddress(HostID.HostID_Server, RmiContext.ReliableSend) ;

			NetworkExceptionHandler.Instance.OnErrorUnexpected(result) ;
            Debug.LogError(string.Format("Error RES_EnterRoom : {0}", result));
        }
        return true;
    }
}
