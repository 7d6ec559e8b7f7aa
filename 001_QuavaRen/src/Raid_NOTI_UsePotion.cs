/*
 * Sets another hero's current HP and SP after a potion. A notice about the local avatar returns
 * without changing anything.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 포션 사용의 알림
/// </summary>
public class Raid_NOTI_UsePotion : Raid_Base
{
	[PacketCommand()]
	bool NOTI_UsePotion(HostID remote, RmiContext rmiContext , long hero_index , int inc_hp , int inc_sp , int cur_hp , int cur_sp )
	{
		if(GameUnitManager.IsAvatar(hero_index))
			return true;

		Battle_UsePotion.SetHpSp(hero_index, cur_hp, cur_sp);

		return true;
	}
}
