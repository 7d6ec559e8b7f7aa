/*
 * Applies the server's confirmation for entering a single-player chapter and moves the game to the
 * dungeon ready state. On OK it records the recent chapter, sets up the dungeon with the token,
 * refreshes hero data, inventories, storages and action points, then schedules DungeonState_Ready
 * and sends two tracking events. Other results go to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_EnterSingleChapter : Battle_Base
{
	[PacketCommand]
	bool RES_EnterSingleChapter(
						HostID remote,
						RmiContext rmiContext,
						System.Int64 heroIndex, 
						QuavaRen.EnterChapterResult result,
						QuavaRen.CChapterStartInfo dungeonInfo,
						System.String token)
	{
		switch(result)
		{
		case QuavaRen.EnterChapterResult.OK:
		{
			// An OK reply for another hero, or with m_bEnter of 0 or less, changes nothing and
			// triggers no state change.
			if (heroIndex == Singleton<VData>.Instance.Player.index && dungeonInfo.m_bEnter > 0)
			{
				Singleton<VData>.Instance.EpisodeMng.SetRecentlyEnterChapter(dungeonInfo.m_nEpisodeIndex, dungeonInfo.m_nChapterIndex);
				Singleton<VData>.Instance.Dungeon.SetDungeon(token, dungeonInfo.m_nEpisodeIndex, dungeonInfo.m_nChapterIndex);
				Singleton<VData>.Instance.Player.setData((QuavaRen.CMyHeroInfo)dungeonInfo.m_myHeroInfo);
				Singleton<VData>.Instance.Player.setDungeonSyncData(dungeonInfo.m_fullHeroInfo);
				// Each of the four containers is written twice: once into NetworkManager's item
				// storage by eINVENTORY slot, and once into AvatarInvenMng as an item or card
				// list.
				NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(dungeonInfo.m_myHeroInfo.m_itemInventory), true);
				NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(dungeonInfo.m_myHeroInfo.m_itemStorage), true);
				NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(dungeonInfo.m_myHeroInfo.m_cardInventory), true);
				NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(dungeonInfo.m_myHeroInfo.m_cardStorage), true);
				Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(NetworkManager.GetItemList(dungeonInfo.m_myHeroInfo.m_itemInventory));
				Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(NetworkManager.GetItemList(dungeonInfo.m_myHeroInfo.m_itemStorage));
				Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(NetworkManager.GetCardList(dungeonInfo.m_myHeroInfo.m_cardInventory));
				Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(NetworkManager.GetCardList(dungeonInfo.m_myHeroInfo.m_cardStorage));
				Singleton<VData>.Instance.Player.SetActionPointData(dungeonInfo.m_myHeroInfo.m_action_point, dungeonInfo.m_myHeroInfo.m_chargeTime, true);
				MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(DungeonState_Ready));
				// Labels are built from the indices, so episode 3, chapter 5 gives "EP3" and
				// "chapter5".
				TapjoyManager.TrackEvent("Adventure-1", "EP" + dungeonInfo.m_nEpisodeIndex, "chapter" + dungeonInfo.m_nChapterIndex, "Lv" + Singleton<VData>.Instance.Player.level, 0);
				TapjoyManager.TrackEvent("Adventure-2", "EP" + dungeonInfo.m_nEpisodeIndex, "chapter" + dungeonInfo.m_nChapterIndex, Singleton<VData>.Instance.Player.pClass.ToString(), 0);
			}
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
