/*
 * Applies the end result of a single-player chapter. On OK it closes chat, stores the event list,
 * then branches on the clear flag: a clear rebuilds hero, inventory and equipment data and
 * schedules a result state, while a failure raises FailedSingleChapter. Either way it then writes
 * gold, cash, action points, changed quests and the new chapter list, and rechecks raid new icons.
 * Other results go to NetworkExceptionHandler and are logged.
 */
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;

public class Battle_ResultSingleChapter : Battle_Base
{
	[PacketCommand]
	bool RES_ResultSingleChapter(
							HostID remote,
							RmiContext rmiContext,
							System.Int64 heroIndex, 
							QuavaRen.ChapterEndResult result,
							QuavaRen.CRewardChapter reward,
							QuavaRen.CBattleHeroInfo hero,
							List<QuavaRen.CUserQuest> changedQuestList,
							System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray,
							List<QuavaRen.CProbabilityEventInfo> eventlist)
	{
		switch (result)
		{
		case QuavaRen.ChapterEndResult.OK:
			UIStateManager.SendEventMessage("CloseChattingPanel");

			MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.SetEventDict(eventlist, eUI_ID.ADVENTURE);

			// A clear flag other than 0 or 1 runs neither branch but still gets the shared updates
			// below.
			if (1 == reward.m_bClear)
				SetSucceed(reward, hero);
			else if (0 == reward.m_bClear)
				SetFailed();

			{
				// Runs after SetSucceed or SetFailed, for clears and failures alike.
				Singleton<VData>.Instance.Player.setGold(hero.m_gold);
				Singleton<VData>.Instance.Player.setCash(hero.m_cash);
				Singleton<VData>.Instance.Player.SetActionPointData(hero.m_action_point, hero.m_chargeTime, true);
				Singleton<VData>.Instance.EpisodeMng.ChangeQuestList(reward.m_episodeID, changedQuestList);

				List<EpisodeData> arrEpisodeData = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
				// Same lookup as in RES_Enable_ChapterList: the first episode whose table index
				// equals m_episodeID gets the new chapter list.
				for(int i = 0; i < arrEpisodeData.Count; ++i)
				{
					if(reward.m_episodeID == arrEpisodeData[i].TableData.season_Episode.index)
					{
						arrEpisodeData[i].ChapterList = chapterArray;
						break;
					}
				}

				//리에피소드의 레이드 뉴아이콘 세팅
				Singleton<VData>.Instance.Raid.CheckEpisodeSetRaidNewAll();
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			Debug.LogError(string.Format("RES_ResultSingleChapter : {0}", result));
			break;
		}

		return true;
	}

	/// <summary>
	/// Rebuilds the local hero after a clear: player data and P_PozData from hero, the equipped
	/// avatar, dungeon rewards, the four containers in both stores, equipment lists and action
	/// points. It then picks the next game state.
	/// </summary>
	void SetSucceed(
			QuavaRen.CRewardChapter reward,
			QuavaRen.CBattleHeroInfo hero
			)
	{
		P_PozData pozData = NetworkManager.GetPozData(hero);

		P_UserData userData = NetworkManager.GetUserData(hero);
		Singleton<VData>.Instance.Player.setData(userData, pozData);
		GameUnitManager.SetAvatarEquipManager();
		Singleton<VData>.Instance.Dungeon.SetRewardData(reward);

		NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(hero.m_itemInventory), true);
		NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(hero.m_itemStorage), true);
		NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(hero.m_cardInventory), true);
		NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(hero.m_cardStorage), true);

		Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(NetworkManager.GetItemList(hero.m_itemInventory));
		Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(NetworkManager.GetItemList(hero.m_itemStorage));
		Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(NetworkManager.GetCardList(hero.m_cardInventory));
		Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(NetworkManager.GetCardList(hero.m_cardStorage));

		Singleton<VData>.Instance.AvatarInvenMng.SetItemEquipList(NetworkManager.GetItemList(hero.m_itemEquip));
		Singleton<VData>.Instance.AvatarInvenMng.SetCardEquipList(NetworkManager.GetCardList(hero.m_cardEquip));
			
		// First-clear rewards go into the inventory only when their route is ChapterFirstClear.
		if (reward.m_first_reward_list.m_route == QuavaRen.RewardRoute.ChapterFirstClear)
		{
			Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(reward.m_first_reward_list);
			TapjoyManager.CheckEpisodeLastChapterClear(reward.m_chapterID);
		}

		Singleton<VData>.Instance.Player.SetActionPointData(hero.m_action_point, hero.m_chargeTime, true);

		// Raid dungeons go to RaidState_ResultSucceed; other dungeons go to
		// DungeonState_ResultSucceed with the IsMemoryHackCaution flag as its extra argument.
		if (DungeonManager.IsDungeon(DungeonType.Raid))
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_ResultSucceed));
		else
		{
			//성공 차단
			bool bCaution = Singleton<VData>.Instance.Dungeon.IsMemoryHackCaution();
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(DungeonState_ResultSucceed), bCaution);
		}
	}


	/// <summary>
	/// A failure changes no local data here; it only raises FailedSingleChapter for the game state.
	/// </summary>
	void SetFailed()
	{
		GameStateManager.SendEventMessage("FailedSingleChapter");
	}
}
