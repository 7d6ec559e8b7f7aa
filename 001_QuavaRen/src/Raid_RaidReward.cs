/*
 * Handles the raid reward reply and moves the game into a result state. On success it refreshes
 * the player data from the returned hero and picks the success or failure result state from the
 * reward's clear flag. It also reloads the avatar's inventories and storage, sends two analytics
 * events and marks every monster still alive as died. On any other result it still moves to the
 * success result state, with an empty reward.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 리워드 응답
/// </summary>
public class Raid_RaidReward : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidReward(HostID remote, RmiContext rmiContext , RewardRaidResult result , long heroIndex , CBattleHeroInfo hero , CRewardRaid reward  )
	{
		if(result == RewardRaidResult.Success)
		{
			Singleton<VData>.Instance.Player.setData((CHeroInfo)(hero));

			// Show reward result
			if( reward.m_bClear > 0 )
			{
				UIStateManager.SendEventMessage("CloseDefeatPopup");

				MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_ResultSucceed), reward);
			}
			else
			{
				MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_ResultFalied), reward);
			}

			Battle_HeroInfo.SetAvatarInvenInfo(hero.m_itemInventory, hero.m_itemStorage, hero.m_cardInventory, hero.m_cardStorage);

			Table_RAID tableRaid = TableManager.Get<Table_RAID>(Singleton<VData>.Instance.Raid.RaidIdx);
			TapjoyManager.TrackEvent("Raid-1", tableRaid.code_Name + "success", TapjoyManager.GetRaidPartyCount(), "Lv" + Singleton<VData>.Instance.Player.level, 0);
			TapjoyManager.TrackEvent("Raid-2", tableRaid.code_Name + "success", TapjoyManager.GetRaidPartyCount(), Singleton<VData>.Instance.Player.pClass.ToString(), 0);

			// Every monster unit still alive is set died, so none stays active once the result
			// state begins.
			List<GameUnit> l_MonsterUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetUnitList(GameUnitType.Monster);
			for(int i = 0; i < l_MonsterUnit.Count; ++i)
			{
				GameUnit go = l_MonsterUnit[i];

				CharUnit charUnit = go as CharUnit;

				if(charUnit != null && charUnit.IsDied() == false) charUnit.SetDied();
			}
		}
		else 
		{
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_ResultSucceed), new CRewardRaid());
			Debug.LogError(result);
		}
		return true;
	}
}
