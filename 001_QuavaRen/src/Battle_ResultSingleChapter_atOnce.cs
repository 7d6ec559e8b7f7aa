/*
 * Applies the result of clearing chapters at once. On OK it refreshes player data, the four
 * containers in both stores, equipment lists, quests, raid new icons, gold, cash and action
 * points. It then updates the town main view, stores the event list and passes the reward list to
 * the UI. Other results go to NetworkExceptionHandler.
 */
using System.Collections.Generic;
using Nettention.Proud;

public class Battle_ResultSingleChapter_atOnce : Battle_Base
{
	[PacketCommand]
	bool RES_ResultSingleChapter_atOnce(
							HostID remote,
							RmiContext rmiContext,
							QuavaRen.ChapterAtOnceResult result,
							System.Int64 heroIndex, 
							QuavaRen.CBattleHeroInfo hero,
							List<QuavaRen.CRewardChapter> reward,
							List<QuavaRen.CUserQuest> changedQuestList,
							List<QuavaRen.CProbabilityEventInfo> eventlist)
	{
		switch(result)
		{
		case QuavaRen.ChapterAtOnceResult.OK:
		{
			P_PozData pozData = NetworkManager.GetPozData(hero);
			P_UserData userData = NetworkManager.GetUserData(hero);

			Singleton<VData>.Instance.Player.setData(userData, pozData);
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

			// Quest changes use the first reward's episode; with a null or empty reward list they
			// are skipped, while the rest still runs.
			if(!GameUtility.IsNullOrEmpty(reward))
				Singleton<VData>.Instance.EpisodeMng.ChangeQuestList(reward[0].m_episodeID, changedQuestList);

			//리에피소드의 레이드 뉴아이콘 세팅
			Singleton<VData>.Instance.Raid.CheckEpisodeSetRaidNewAll();

			// Gold, cash and action points come from the same hero object used for setData above.
			Singleton<VData>.Instance.Player.setGold(hero.m_gold);
			Singleton<VData>.Instance.Player.setCash(hero.m_cash);
			Singleton<VData>.Instance.Player.SetActionPointData(hero.m_action_point, hero.m_chargeTime, true);

			// Called after the player values above are set.
			MonoSingleton<TownMainManager>.Instance.UpdateUser();

			MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.SetEventDict(eventlist, eUI_ID.ADVENTURE);

			// ui를 갱신
			UIStateManager.SendEventMessage("RES_ResultSingleChapter_atOnce", new object[] { reward });
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
