/*
 * Runs a chapter screen as a UI sub-state. OnEnter loads the chapter panel prefab once, attaches
 * it under UIManager's PanelNGUI1, and calls its ChapterManager's Init with the first two state
 * parameters as episode and chapter indices. OnExit destroys the panel and saves the local app
 * info. OnActive and OnInactive only show or hide the panel. OnEvent routes string messages to
 * popups or to the ChapterManager. Next and previous chapter clicks ask the episode manager for
 * the neighbouring indices and re-run Init with them.
 */
using UnityEngine;

// 게임 메뉴 별 첫번재 기본 상태. (예:Formation, Story, Dungeon ...)
public class ChapterInfoState : UISubState_Base
{
	private GameObject StateObj = null;
	private ChapterManager ChapterMng = null;

	public override void SetParams(params object[] stateParams) { base.SetParams (stateParams); }

	public override void OnEnter()
    {
        base.OnEnter();

		// OnExit nulls StateObj, so entering again after an exit loads a new panel, while entering
		// without an exit reuses the existing one.
		if( StateObj == null )
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Chapter/ChapterPanel");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
			ChapterMng = StateObj.GetComponent<ChapterManager>();
		}

		// ChapterMng stays null if the prefab has no ChapterManager, and then Init is skipped.
		if( ChapterMng != null )
		{
			ChapterMng.Init((int)GetParam<int>(0), (int)GetParam<int>(1));
		}
    }

    public override void OnExit()
    {
        base.OnExit();

		if( StateObj != null )
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

		// Saving on exit persists LocalInfo changes made while the state ran, such as the scenario
		// auto-control toggle.
		LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
    }
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
    public override void OnActive()
    {
        base.OnActive();

		// The panel is only deactivated, not destroyed, while the state is inactive, so its
		// contents remain when it becomes active again.
		if( StateObj != null )
		{
			StateObj.SetActive(true);
		}
		if ( ChapterMng != null)
		{
			ChapterMng.RenewalPower();

			// 챕터매니저에서 마지막 진행한 스테이지로 들어가는 경우 타이틀을 바꿔준다.
			string titleName = ChapterMng.GetTownModeTitleName();
			// A title message is sent only for a non-empty name; null or "" keeps the current
			// title.
			if (string.IsNullOrEmpty(titleName) == false)
			{
				UIStateManager.SendEventMessage("SetTownModeTitleText",titleName);
			}
		}
    }
    public override void OnInactive()
    {
        base.OnInactive();

		if( StateObj != null )
		{
			StateObj.SetActive(false);
		}
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

		// extMsg is null when msg is not an EventMessageEx, yet several cases read
		// extMsg.InParams, so those messages must carry parameters.
		EventMessageEx extMsg = msg as EventMessageEx;
		string eventMsg = msg.Msg;

		switch (eventMsg)
		{
			case "OnFirstClearRewardComplete":
				RemoveAllPopup();
				ChapterMng.GetAllGoods((int)extMsg.InParams[0], (int)extMsg.InParams[1]);
				break;
			case "OnClickControlSetting":
				// 정보 저장
				bool isAuto = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsScenarioAutoControl();
				MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetScenarioAutoControl(!isAuto);
				ChapterMng.RenewalControl();
				break;
			case "OpenItemInventory":
				SetParentPopup(typeof(InventoryState), InvenPanelManager.TapState.ItemEquip);
				break;
			case "OpenCardInventory":
				SetParentPopup(typeof(InventoryState), InvenPanelManager.TapState.CardEquip);
				break;
			case "OpenBattlePassClick":
				OpenBattlePassClick();
				break;
			case "OpenAttributePopup":
				CloseAddPopup(typeof(AttributeDescriptinoState), typeof(AttributeDescriptinoState) );
				break;
            case "OpenCardDescPopup":
				// The item description popup is removed first, so only one of the two description
				// popups is open at a time.
				RemovePopup(typeof(ItemDescriptionPopupState), false);
                CloseAddPopup(typeof(CardDescriptionPopupState), typeof(CardDescriptionPopupState), CardDescPopupAppear.ChapterInfo, extMsg.InParams[0] as CardSlot);
				break;
            case "OpenItemDescPopup":
                // The appear mode is BattlePass only while a BattlePassPopupState is current in
                // PopupFSM, otherwise ChapterInfo.
                ItemDescPopupAppear tab = PopupFSM.GetCurrState(typeof(BattlePassPopupState)) != null ? ItemDescPopupAppear.BattlePass : ItemDescPopupAppear.ChapterInfo;
                RemovePopup(typeof(CardDescriptionPopupState), false);
				CloseAddPopup(typeof(ItemDescriptionPopupState), typeof(ItemDescriptionPopupState), tab, extMsg.InParams[0] as ItemSlot);
				break;
			case "OpenRewardMailEffect":
				AddPopup(typeof(RewardMailState), extMsg.InParams);
				break;
			case "NextChapterClick":
				NextChapterClick();
				break;
			case "PrevChapterClick":
				PrevChapterClick();
				break;
			case "RES_ResultSingleChapter_atOnce":
				// UpdateGoodsText를 BattlePassSelectPopupState에서 전송할시 문제가 연쇄적으로 발생되어
				// ChapterInfoState에서 메시지를 1개 더 전송후 BattlePassSelectPopupState로 돌아가는 형식으로 처리한다
				UIStateManager.SendEventMessage("UpdateGoodsText");
				UIStateManager.SendEventMessage("NotiChargeActionPoint");
				ChapterMng.RenewalEnter();
				CloseAddPopup(typeof(BattlePassSelectPopupState), typeof(BattlePassPopupState), extMsg.InParams);
				break;
		}
    }

	private void OpenBattlePassClick()
	{
		// With at least one chapter clear ticket, the select popup opens with ChapterMng; with
		// zero, a yes/no alert is shown instead, offering the shop callback.
		int etcCount = Singleton<VData>.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.CHAPTER_CLEAR_TICKET);
		if (etcCount > 0)
			AddPopup(typeof(BattlePassSelectPopupState), ChapterMng);
		else
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(90028), AlertPopupScript.BUTTONTYPE.YESORNO, MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc, string.Empty, string.Empty, string.Empty, true);
	}

	private void NextChapterClick()
	{
		int[] nextChapter = Singleton<VData>.Instance.EpisodeMng.GetNextChapterIndexer(ChapterMng.EpisodeIndex, ChapterMng.ChapterIndex);
		int nextEpisode = nextChapter[0];
		int nextchapter = nextChapter[1];

		// The page scroll message is sent only when the new chapter lies in a different episode;
		// moving within one episode just re-inits.
		if( nextEpisode != ChapterMng.EpisodeIndex )
		{
			UIStateManager.SendEventMessage("ScrollPageNext");
		}

		ChapterMng.Init(nextEpisode, nextchapter);
	}

	private void PrevChapterClick()
	{
		int[] prevChapter = Singleton<VData>.Instance.EpisodeMng.GetPrevChapterIndexer(ChapterMng.EpisodeIndex, ChapterMng.ChapterIndex);
		int prevEpisode = prevChapter[0];
		int prevChapterIdx = prevChapter[1];

		if (prevEpisode != ChapterMng.EpisodeIndex)
		{
			UIStateManager.SendEventMessage("ScrollPagePrev");
		}

		ChapterMng.Init(prevEpisode, prevChapterIdx);
	}
}
