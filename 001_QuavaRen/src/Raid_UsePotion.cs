/*
 * Handles the potion use reply, and returns at once on any failure. On success it sets the current
 * HP and SP first, then passes the returned player unit, the potion and the changed inventory
 * items on to finish the use.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 포션 사용 응답
/// </summary>
public class Raid_UsePotion : Raid_Base
{
	[PacketCommand()]
	bool RES_UsePotion(HostID remote, RmiContext rmiContext , UseItemResult result , long hero_index , CItemInfo equip_potion , int inc_hp , int inc_sp , List<CItemInfo> changeInvenList , int cur_hp , int cur_sp )
	{
		if(result != UseItemResult.Success) return true;

		PlayerUnit player = Battle_UsePotion.SetHpSp(hero_index, cur_hp, cur_sp);
		Battle_UsePotion.UsePotion(hero_index, player, equip_potion, changeInvenList);

		return true;
	}
}
