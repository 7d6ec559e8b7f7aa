/*
 * Passes a gold drop notice to the game state as a DropGold event, carrying the dropping monster's
 * index and the gold amount.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 골드 드랍 알림
/// </summary>
public class Raid_NOTI_RaidGoldDrop : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidGoldDrop(HostID remote, RmiContext rmiContext , long mob_index , int drop_gold  )
	{
		GameStateManager.SendEventMessage("DropGold", new object[]{mob_index, drop_gold});
        return true;
    }
}
