/*
 * Runs the town inventory screen as a UI sub-state around one InvenPanelManager panel that holds
 * the item and card lists, equip panels and storage panels. OnEnter builds the panel from a
 * resource once and starts it on a tab, OnActive and OnInactive show or hide it, and OnExit
 * destroys it and saves local app settings. While the screen is up, OnEvent routes string messages
 * to popups, sell-mode handling and list refreshes. Every message goes through OnEvent's own
 * switch, then OnTabEvent and OnRefreshEvent, so one name may be handled in more than one place.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class InventoryState : UISubState_Base
{
	/// <summary>
	/// Last title received through "SetTitleInventoryState"; OnActive sends it again so the town
	/// title is restored when this state is shown again.
	/// </summary>
	private string TitleStr			= string.Empty;
	
	/// <summary>
	/// Root of the instantiated inventory panel; null means the panel is not built, which is what
	/// OnEnter tests and what OnExit restores.
	/// </summary>
	private GameObject				StateObj				= null;
	/// <summary>
	/// Component on StateObj that most handlers use; OnExit does not clear it, and OnEnter replaces
	/// it whenever it rebuilds StateObj.
	/// </summary>
	private InvenPanelManager		InvenMng				= null;
	
	public InventoryState()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		// The panel is built only while StateObj is null, so a second OnEnter without OnExit
		// reuses the existing panel and ignores a new tab parameter.
		if(null == StateObj)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/InventoryPanel");
			
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);

			InvenMng = StateObj.GetComponent<InvenPanelManager>();

			// Parameter 0, when given, picks the opening tab; for example, passing
			// TapState.CardStorage opens card storage, and with no parameter the item equip tab
			// opens.
			var tapState = InvenPanelManager.TapState.ItemEquip;
			
			if(HasParam(0))
				tapState = GetParam<InvenPanelManager.TapState>(0);
			
			InvenMng.Init(tapState);
		}
		// The action point and gold menus are switched on each time the state is entered, whether
		// or not the panel was just built.
		TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
		TownMainMenuHelper.OnSwitch<TownMenuGold>();
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		// Each sub panel that exists is destroyed by its own GameObject before the root object,
		// and StateObj is then set to null so the next OnEnter builds a fresh panel.
		if(null != StateObj)
		{
			if(null != InvenMng)
			{
				if(null != InvenMng.PnCardEquip)
					ResManager.Destroy(InvenMng.PnCardEquip.gameObject);
				if(null != InvenMng.PnItemStorage)
					ResManager.Destroy(InvenMng.PnItemStorage.gameObject);
				if(null != InvenMng.PnCardStorage)
					ResManager.Destroy(InvenMng.PnCardStorage.gameObject);
				if(null != InvenMng.PnListCard)
					ResManager.Destroy(InvenMng.PnListCard.gameObject);
			}
			
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
		
		// 아바타 처리
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove("InventoryAvatar");

		// Leaving the screen clears the new-item and new-card marks for both lists, since the
		// player has had the chance to see them.
		Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiItem();
		Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiCard();

		// The local info is saved here, which covers the item and card sort order flags toggled in
		// OnTabEvent.
		LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);

		if ( MonoSingletonWithCreate<EmotionManager>.IsValid() )
		{
			MonoSingletonWithCreate<EmotionManager>.Instance.RenewalEmotion();
		}
	}
	
	public override void OnActive()
	{
		base.OnActive();
		
		// Lists are refreshed only when a hidden panel is shown again; the panel's current mode
		// decides whether the item or card lists are rebuilt.
		if(null != StateObj && false == StateObj.activeSelf)
		{
			StateObj.SetActive(true);
			
			switch(InvenMng.GetMode)
			{
			case InvenPanelManager.TapState.ItemEquip:
			case InvenPanelManager.TapState.ItemStorage:
				RefreshEquipItemList(new EventMessageEx());
				RefreshItemInvenList(new EventMessageEx());
				break;
			case InvenPanelManager.TapState.CardEquip:
			case InvenPanelManager.TapState.CardStorage:
				RefreshEquipCardList(new EventMessageEx());
				RefreshCardInvenList(new EventMessageEx());
				break;
			}
		}
		
		// Sell mode is always switched off on activation, so a sell wait list started before the
		// state was hidden does not stay in sell mode.
		InvenMng.SetSellMode(false);
		
		if(false == string.IsNullOrEmpty(TitleStr))
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
	}
	
	public override void OnInactive()
	{
		// The upgrade popup check runs before RemoveAllPopup, so its close flag is already set
		// when the popups are removed.
		base.OnInactive();
		
		CheckPossibleCardUpgradePopupClose();
		
		RemoveAllPopup();
		
		if(null != StateObj)
			StateObj.SetActive(false);
	}
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		// Cases that read parameters use msgEx, so they rely on msg being an EventMessageEx.
		EventMessageEx msgEx = msg as EventMessageEx;
		switch(msg.Msg)
		{
		case "RemoveAllSubPopupAtInventory":			// 팝업 모두 닫기
			RemovePopup(typeof(ItemDescriptionPopupState));			// 아이템 정보
			RemovePopup(typeof(CardDescriptionPopupState));			// 카드 정보
			RemovePopup(typeof(ExpandItemSellPopupState));			// 아이템 확장 팝업
			RemovePopup(typeof(CardUpgradePopupState));				// 카드 강화 팝업
			RemovePopup(typeof(CardCombinePopupState));				// 카드 속성 합성 팝업
			RemovePopup(typeof(InvenCleanupPopupState));			// 가방 정리 팝업
			RemovePopup(typeof(ExtendInvenPopupState));				// 인벤 확장 팝업
			break;
		case "SetTitleInventoryState":
			// Returning here also skips OnTabEvent and OnRefreshEvent for this message, unlike the
			// break used by the other cases.
			if(false == msgEx.IsInParam(0))
				return;
			
			TitleStr = (string)msgEx.InParams[0];
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
			break;
		case "DropDownInvenSortTab":
			// Only the panel whose kind matches the current mode opens its sort drop-down; item
			// modes use the item list and card modes the card list.
			if(InvenMng.GetMode == InvenPanelManager.TapState.ItemEquip
			|| InvenMng.GetMode == InvenPanelManager.TapState.ItemStorage)
				InvenMng.PnListItem.OnClickDropSort();
			else if(InvenMng.GetMode == InvenPanelManager.TapState.CardEquip 
			     || InvenMng.GetMode == InvenPanelManager.TapState.CardStorage)
				InvenMng.PnListCard.OnClickDropSort();
			break;
		case "OpenStorageFrame":
			// Switches an equip tab to the storage tab of the same kind; when a storage tab is
			// already open, nothing changes.
			if(InvenMng.GetMode == InvenPanelManager.TapState.ItemEquip)
				InvenMng.Init(InvenPanelManager.TapState.ItemStorage);
			else if(InvenMng.GetMode == InvenPanelManager.TapState.CardEquip)
				InvenMng.Init(InvenPanelManager.TapState.CardStorage);

			break;
		case "OpenItemStorageFrame":
			// The two storage frame cases pass the same two state types in opposite order, with
			// item storage second here and card storage second in the next case.
			CloseAddPopup(typeof(InvenCardStorageState), typeof(InvenItemStorageState), msgEx.InParams);
			break;
		case "OpenCardStorageFrame":
			CloseAddPopup(typeof(InvenItemStorageState), typeof(InvenCardStorageState), msgEx.InParams);
			break;
		case "OpenExpandItemSellPopup":
			// InParams[0] is cast with as, so an argument of another type reaches the popup as
			// null.
			AddPopup(typeof(ExpandItemSellPopupState), msgEx.InParams[0] as ItemUnit, InvenMng);
			break;
		case "OpenCardDescPopup":
				AddPopup(typeof(CardDescriptionPopupState),
					CardDescPopupAppear.Inven,
					msgEx.InParams[0] as CardSlot,
					InvenMng);
			break;
		case "OpenItemDescPopup":
			AddPopup(typeof(ItemDescriptionPopupState),	
				ItemDescPopupAppear.Inven,
				msgEx.InParams[0] as ItemSlot,		
				InvenMng);
			break;
		case "Cheat_UpdateInventory":
			RefreshInventoryAfterCheat();
			break;
		case "OnClickCardInfoArrow":
			if(InvenMng != null && InvenMng.PnCardEquip != null)
				InvenMng.PnCardEquip.OnClickCardDetailStat(msgEx.GetInParam<InvenCardFrameItem>(0));
			break;
		case "OnClickCardCombineBtn":
			if(true == msgEx.IsInParam(0))
				AddPopup(typeof(CardCombinePopupState), msgEx.InParams[0] as ItemCard, InvenMng);
			break;
		case "OnClickCardUpgradeBtn":
			if(true == msgEx.IsInParam(0))
				AddPopup(typeof(CardUpgradePopupState), msgEx.InParams[0] as ItemCard, InvenMng);
			break;
		case "OnClickCardEvolutionBtn":
			if(true == msgEx.IsInParam(0))
				AddPopup(typeof(CardEvolutionPopupState), msgEx.InParams[0] as ItemCard, InvenMng);
			break;
		case "OnClickOpenStatFrame":
			if(InvenMng.GetMode == InvenPanelManager.TapState.ItemEquip)
				InvenMng.PnItemEquip.OnClickOpenStatFrame();
			break;
		case "OnClickItemExtractionBtn":
			// In sell mode the button extracts the waiting items, and only when at least one is
			// waiting; outside sell mode it opens the cleanup popup in extraction mode.
			if(InvenMng.IsSellMode == true)
			{
				if(InvenMng.GetSellWaitList.Count > 0)
					InvenMng.ReqExtractWaitItem();
			}
			else
			{
				AddPopup(typeof(InvenCleanupPopupState), InvenCleanupMode.ItemExtract);
			}
			break;
		case "OnClickItemSellAllBtn":
		case "OnClickCardSellAllBtn":
			// Sound 141 is the default; it becomes 106 only when a sell request is actually sent.
			// For example, sell mode with 3 waiting items plays 106, while sell mode with an empty
			// list plays 141 and sends nothing.
			int soundID = 141;
			if(InvenMng.IsSellMode == true)
			{
				if(InvenMng.GetSellWaitList.Count > 0)
				{
					soundID = 106;
					InvenMng.ReqSellWaitItem();
				}
			}
			else
			{
				// Outside sell mode, the message name picks the cleanup mode, so the item and card
				// buttons share this branch and differ only in ItemSell or CardSell.
				InvenCleanupMode mode = (msg.Msg == "OnClickItemSellAllBtn") ?
						InvenCleanupMode.ItemSell : InvenCleanupMode.CardSell;
				
				AddPopup(typeof(InvenCleanupPopupState), mode);
			}
			
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(soundID);
			break;

		case "OnClickCraftFromItemPopup":
			RecursiveSetParentPopup(1, typeof(ItemCraftState));
			break;
			
		case "OnClickExtendItemStorage":
			AddPopup(typeof(ExtendInvenPopupState), eINVENTORY.STORAGE_ITEM);
			break;
		case "OnClickExtendCardStorage":
			AddPopup(typeof(ExtendInvenPopupState), eINVENTORY.STORAGE_CARD);
			break;
		case "OnClickExtendItemInven":
			AddPopup(typeof(ExtendInvenPopupState), eINVENTORY.INVEN_ITEM);
			break;
		case "OnClickExtendCardInven":
			AddPopup(typeof(ExtendInvenPopupState), eINVENTORY.INVEN_CARD);
			break;
		case "OnClickItemChoiceSellBtn":
			InvenMng.PnListItem.OnClickChoiceSell();
			break;
		case "OnClickCardChoiceSellBtn":
			InvenMng.PnListCard.OnClickChoiceSell();
			break;
		case "SetItemChoiceSellBtn":
			InvenMng.PnListItem.SetButtons();
			break;
		case "OnClickItemSlotAtSellMode":
			OnClickItemSlotAtSellMode(msgEx);
			break;
		case "OnClickCardSlotAtSellMode":
			OnClickCardSlotAtSellMode(msgEx);
			break;
		case "AddItemToSellWaitList":
			AddItemToSellWaitList(msgEx);
			break;
		case "RES_ItemExtraction":
			// Closing is blocked while the extraction result plays; "ItemExtractionEffectEnd"
			// below allows it again.
			SetPossibleClose(false);
			// Records whether the cleanup popup is open, and the extraction coroutine on InvenMng
			// receives that flag with the result and reward list read from parameters 0 and 1.
			bool isCmindCity = FindSubPopup(typeof(InvenCleanupPopupState)) != null;
			QuavaRen.ItemExtractionResult info = msgEx.GetInParam<QuavaRen.ItemExtractionResult>(0);
			QuavaRen.CRewardList reward = msgEx.GetInParam<QuavaRen.CRewardList>(1);
			InvenMng.StartCoroutine(InvenMng.StartRESItemExtraction(info, reward, isCmindCity));
			break;
		case "ItemExtractionEffectEnd":
			SetPossibleClose(true);
			break;
		case "RES_ItemLock":
			InitLockSprItemSlotList(msgEx);
			break;
		case "RES_CardLock":
			InitLockSprCardSlotList(msgEx);
			break;
		case "OpenRewardMailEffect":
			AddPopup(typeof(RewardMailState), msgEx.InParams);
			break;
			
		case "ShowCardCombineEffect":
			// The card open effect gets the message parameters and is added before the combine
			// effect, which gets none.
			AddPopup(typeof(CardOpenEffectState), msgEx.InParams);
			AddPopup(typeof(CardCombineEffectState));
			break;
			
		case "CardMoveEvent":
			// Both the equip panel and its avatar are checked, so the card effect is redrawn only
			// while the avatar exists.
			if(InvenMng.PnItemEquip != null &&
				InvenMng.PnItemEquip.GetInvenAvatar != null)
			{
				InvenMng.PnItemEquip.GetInvenAvatar.SetCardEffect();
				InvenMng.PnItemEquip.GetInvenAvatar.FixedFxScale(PlayerUnit.CardFxType.Equip);
			}
			break;
		case "CloseInventory":
			SelfRemove(false);
			break;
		}
		
		// These run for every message that reaches this line, including the ones already handled
		// above.
		OnTabEvent(msg);
		OnRefreshEvent(msg);
	}
	
	private void OnTabEvent(EventMessage msg)
	{
		switch(msg.Msg)
		{
		case "OnClickInventoryTabItem":
			// The item tab opens storage when storage is open and equip otherwise, and the panel
			// is rebuilt only when that mode differs from the current one.
			var mode0 = InvenPanelManager.TapState.ItemEquip;
			if(InvenMng.IsOpenStorage == true)
				mode0 = InvenPanelManager.TapState.ItemStorage;
				
			if(mode0 != InvenMng.GetMode)
			{
				// Leaving a card tab clears the new-card marks, just as OnExit does for both
				// kinds.
				if(InvenMng.GetMode == InvenPanelManager.TapState.CardEquip
				|| InvenMng.GetMode == InvenPanelManager.TapState.CardStorage)
				{
					Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiCard();
				}
				
				InvenMng.Init(mode0);
			}
			break;
		case "OnClickInventoryTabCard":
			var mode1 = InvenPanelManager.TapState.CardEquip;
			if(InvenMng.IsOpenStorage == true)
				mode1 = InvenPanelManager.TapState.CardStorage;
				
			if(mode1 != InvenMng.GetMode)
			{
				if(InvenMng.GetMode == InvenPanelManager.TapState.ItemEquip || InvenMng.GetMode == InvenPanelManager.TapState.ItemStorage)
				{
					Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiItem();
				}
				
				InvenMng.Init(mode1);
			}
			break;
		case "OnClickInventoryItemSortAll": case "OnClickInventoryItemSortWeapon": case "OnClickInventoryItemSortProtect":
		case "OnClickInventoryItemSortAcc": case "OnClickInventoryItemSortCostume": case "OnClickInventoryItemSortEtc":
			
			var modeItemSort = InvenItemListPanel.TapState.None;
			// "All" is tested first and each message name holds just one of these keywords, so for
			// example "OnClickInventoryItemSortWeapon" maps to Weapon.
			if(msg.Msg.Contains("All"))
				modeItemSort = InvenItemListPanel.TapState.All;
			else if(msg.Msg.Contains("Weapon"))
				modeItemSort = InvenItemListPanel.TapState.Weapon;
			else if(msg.Msg.Contains("Protect"))
				modeItemSort = InvenItemListPanel.TapState.Protect;
			else if(msg.Msg.Contains("Acc"))
				modeItemSort = InvenItemListPanel.TapState.Acc;
			else if(msg.Msg.Contains("Costume"))
				modeItemSort = InvenItemListPanel.TapState.Costume;
			else if(msg.Msg.Contains("Etc"))
				modeItemSort = InvenItemListPanel.TapState.Etc;
			
			// Tapping the already selected filter while its drop-down is open closes the drop-down
			// instead of rebuilding the list.
			if(modeItemSort == InvenMng.PnListItem.GetMode && InvenMng.PnListItem.GoDropMenu.activeSelf)
				InvenMng.PnListItem.OnClickDropSort();
			else
				InvenMng.PnListItem.InitState(modeItemSort);
			break;
		case "OnClickInventoryCardSortAll": case "OnClickInventoryCardSortWeapon": case "OnClickInventoryCardSortProtect":
		case "OnClickInventoryCardSortFire": case "OnClickInventoryCardSortWater": case "OnClickInventoryCardSortWind":
		case "OnClickInventoryCardSortGround":
			// Card filters map the same way as item filters, with element keywords in place of the
			// accessory, costume and etc filters.
			var modeCardSort = InvenCardListPanel.TapState.None;
			if(msg.Msg.Contains("All"))
				modeCardSort = InvenCardListPanel.TapState.All;
			else if(msg.Msg.Contains("Weapon"))
				modeCardSort = InvenCardListPanel.TapState.Weapon;
			else if(msg.Msg.Contains("Protect"))
				modeCardSort = InvenCardListPanel.TapState.Protect;
			else if(msg.Msg.Contains("Fire"))
				modeCardSort = InvenCardListPanel.TapState.Fire;
			else if(msg.Msg.Contains("Water"))
				modeCardSort = InvenCardListPanel.TapState.Water;
			else if(msg.Msg.Contains("Wind"))
				modeCardSort = InvenCardListPanel.TapState.Wind;
			else if(msg.Msg.Contains("Ground"))
				modeCardSort = InvenCardListPanel.TapState.Ground;
			
			if(modeCardSort == InvenMng.PnListCard.GetMode && InvenMng.PnListCard.GoDropMenu.activeSelf)
				InvenMng.PnListCard.OnClickDropSort();
			else
				InvenMng.PnListCard.InitState(modeCardSort);
			break;
		case "OnClickItemOrder":
			// Each click flips the item sort direction, then leaves sell mode and rebuilds the
			// list in the new order.
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderItem = (false == MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderItem);
			InvenMng.SetSellMode(false);
			InvenMng.PnListItem.RefreshList();
			InvenMng.PnListItem.SetOrderBtnLabel();
			break;
		case "OnClickCardOrderAscending": case "OnClickCardOrderDescending":
			// The card buttons set the direction directly, so clicking the direction already in
			// use does nothing.
			bool isDescend = msg.Msg.Contains("Descending");
			if(isDescend != MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderCard)
			{
				MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderCard = isDescend;
				InvenMng.SetSellMode(false);
				InvenMng.PnListCard.RefreshList();
				InvenMng.PnListCard.SetOrderBtnLabel();
			}
			break;
		}
	}
	
	// 인벤토리, 보관함에서 리프레쉬 기능
	private void OnRefreshEvent(EventMessage msg)
	{
		EventMessageEx msgEx = msg as EventMessageEx;
		switch(msg.Msg)
		{
		case "RefreshCardInvenList":
			RefreshCardInvenList(msgEx);
			break;
		case "RefreshItemInvenList":
			RefreshItemInvenList(msgEx);
			break;
		case "RefreshItemStorageList":
			RefreshItemStorageList(msgEx);
			break;
		case "RefreshCardStorageList":
			RefreshCardStorageList(msgEx);
			break;
		case "RefreshEquipItemList":
			RefreshEquipItemList(msgEx);
			break;
		case "RefreshEquipCardList":
			RefreshEquipCardList(msgEx);
			break;
		case "RefreshCostume":
			RefreshCostume(msgEx);
			break;
		case "RefreshEquipCardSlotByEquipMode":
			RefreshEquipCardSlotByEquipMode(msgEx);
			break;
		}
	}
	
	#region Refresh
	/// <summary>
	/// Rebuilds only the list for the current mode, from the bag inventory with the list's current
	/// filter, with animation on.
	/// </summary>
	private void RefreshInventoryAfterCheat()
	{
		if(null == InvenMng)
			return;
		
		switch(InvenMng.GetMode)
		{
		case InvenPanelManager.TapState.ItemEquip:
		case InvenPanelManager.TapState.ItemStorage:
			if(null == InvenMng.PnListItem)
				break;
			
			List<ItemUnit> itemList = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, InvenMng.PnListItem.GetMode);
			InvenMng.PnListItem.RefreshList(itemList, ItemSlot.StateMode.Equip, true);
			break;
		case InvenPanelManager.TapState.CardEquip:
		case InvenPanelManager.TapState.CardStorage:
			if(null == InvenMng.PnListCard)
				break;
			
			List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenMng.PnListCard.GetMode);
			// Card slots keep Sell mode while selling; the item list above always uses Equip.
			InvenMng.PnListCard.RefreshList(cardList, InvenMng.IsSellMode ? CardSlot.StateMode.Sell : CardSlot.StateMode.Idle, true);
			break;
		}
	}
	
	private void OnClickItemSlotAtSellMode(EventMessageEx msgEx)
	{
		if(false == msgEx.IsInParam(0))
			return;
		
		var slot = (ItemSlot)msgEx.InParams[0];
		// At most 10 entries can wait: an unchecked slot is refused once SellWaitCount reaches 10,
		// but a checked slot can always be unchecked.
		if(false == slot.SprCheck.gameObject.activeSelf && InvenMng.SellWaitCount >= 10)
			return;
		
		// Empty or locked slots are never added to the wait list.
		if(null == slot.GetItemUnit || slot.GetItemUnit.IsLock)
			return;
		
		// 물약류면 팝업 열기
		if(slot.GetItemUnit.IsNumerableItem)
		{
			// A checked countable item is cleared entirely: every waiting entry with the same
			// table index gets SellCount 0, its slot is unchecked and its count display reset.
			if(slot.SprCheck.gameObject.activeSelf)
			{
				ItemSlot slotAtInven = null;
				
				List<ItemUnit> resetItems = new List<ItemUnit>();
				List<ItemBase> waitList = InvenMng.GetSellWaitList;
				for(int i = 0; i < waitList.Count; ++i)
				{
					if(null == waitList[i])
						continue;
					
					var item = waitList[i] as ItemUnit;
					if(null == item)
						continue;
					
					if(item.GetTableData.index == slot.GetItemUnit.GetTableData.index)
					{
						item.SellCount = 0;
						
						slotAtInven = null;
						if(null != InvenMng.PnListItem)
							slotAtInven = InvenMng.PnListItem.GetItemSlot(item.ItemInfo);
						if(null != slotAtInven)
						{
							slotAtInven.SprCheck.gameObject.SetActive(false);
							slotAtInven.SprRound.gameObject.SetActive(false);
							slotAtInven.SetExpandItemCountObjs();
						}
						
						resetItems.Add(item);
					}
				}
				
				// Matches are removed only after the scan, so removal does not happen while
				// waitList is being indexed.
				for(int i = 0; i < resetItems.Count; ++i)
				{
					InvenMng.RemoveSellWaitItem(resetItems[i]);
				}
			}
			else
			{
				// An unchecked countable item opens the count popup instead of being checked here.
				AddPopup(typeof(ExpandItemSellPopupState), slot.GetItemUnit, InvenMng);
			}
		}
		else
		{
			// Non-countable items toggle on each click, with the round marker following the check
			// mark and the wait list following both.
			slot.SprCheck.gameObject.SetActive(!slot.SprCheck.gameObject.activeSelf);
			slot.SprRound.gameObject.SetActive(slot.SprCheck.gameObject.activeSelf);
			
			if(slot.SprCheck.gameObject.activeSelf)
				InvenMng.AddSellWaitItem(slot.GetItemUnit);
			else
				InvenMng.RemoveSellWaitItem(slot.GetItemUnit);
			
		}
			
		
		// Button state is refreshed after every branch that passes the early checks, so it matches
		// the wait list.
		InvenMng.PnListItem.SetButtons();
	}
	
	private void OnClickCardSlotAtSellMode(EventMessageEx msgEx)
	{
		if(false == msgEx.IsInParam(0))
			return;
		
		// Card slots follow the same 10-entry limit and lock rule as item slots, but have no
		// countable branch or round marker.
		var slot = msgEx.InParams[0] as CardSlot;
		if(false == slot.SprCheck.gameObject.activeSelf && InvenMng.SellWaitCount >= 10)
			return;
		
		if(null == slot.GetItemCard || slot.GetItemCard.IsLock)
			return;
		
		slot.SprCheck.gameObject.SetActive(!slot.SprCheck.gameObject.activeSelf);
		
		if(slot.SprCheck.gameObject.activeSelf)
			InvenMng.AddSellWaitItem(slot.GetItemCard);
		else
			InvenMng.RemoveSellWaitItem(slot.GetItemCard);
			
		InvenMng.PnListCard.SetButtons();
	}
	
	// 팝업에서 선택된 아이템을 판매대기 리스트에 추가한다.
	private void AddItemToSellWaitList(EventMessageEx msgEx)
	{
		if(false == msgEx.IsInParam(0))
			return;
		
		// Outside sell mode the item is ignored, so the count popup adds nothing once sell mode
		// has ended.
		if(false == InvenMng.IsSellMode)
			return;
		
		InvenMng.AddSellWaitItem(msgEx.InParams[0] as ItemUnit);
	}
	
	private void RefreshItemInvenList(EventMessageEx msgEx)
	{
		// The goods text is updated first, even when the list panel is missing and the method
		// returns.
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		if(null == InvenMng.PnListItem)
			return;
		
		// Animation is on unless parameter 0 is given as false; for example, no parameters gives
		// true, and false gives false.
		bool isAnimation = (false == msgEx.IsInParam(0) || (bool)msgEx.InParams[0])? true : false;
		// Without parameter 1, item slots use Equip mode, as the list's own refresh does.
		ItemSlot.StateMode slotMode = (msgEx.IsInParam(1) == true) ?
				(ItemSlot.StateMode)msgEx.InParams[1] : ItemSlot.StateMode.Equip;
		List<ItemUnit> itemList = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, InvenMng.PnListItem.GetMode);
		InvenMng.PnListItem.RefreshList(itemList, slotMode, isAnimation);
	}
	
	private void RefreshCardInvenList(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		if(null == InvenMng.PnListCard)
			return;
		
		bool isAnimation = (false == msgEx.IsInParam(0) || (bool)msgEx.InParams[0])? true : false;
		// Without parameter 1, card slots default to Idle mode.
		CardSlot.StateMode slotMode = (msgEx.IsInParam(1) == true) ?
				(CardSlot.StateMode)msgEx.InParams[1] : CardSlot.StateMode.Idle;
		// Reads the bag card list with the card list panel's current filter.
		List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenMng.PnListCard.GetMode);
		InvenMng.PnListCard.RefreshList(cardList, slotMode, isAnimation);
    }
	
	private void RefreshItemStorageList(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		bool isAnimation = (false == msgEx.IsInParam(0) || (bool)msgEx.InParams[0])? true : false;
		
		// Storage lists are redrawn only when the panel exists and its storage tab is the current
		// mode.
		if(null != InvenMng.PnItemStorage &&
			InvenMng.GetMode == InvenPanelManager.TapState.ItemStorage)
		{
			InvenMng.PnItemStorage.RefreshList(isAnimation);
		}
	}
	
	private void RefreshCardStorageList(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		bool isAnimation = (false == msgEx.IsInParam(0) || (bool)msgEx.InParams[0])? true : false;
		
		if(null != InvenMng.PnCardStorage &&
			InvenMng.GetMode == InvenPanelManager.TapState.CardStorage)
		{
			InvenMng.PnCardStorage.RefreshList(isAnimation);
		}
	}
	
	private void RefreshEquipItemList(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		// 인벤토리 아바타의 장비를 갱신한다
		GameUnitManager.SetAvatarEquipManager();
		// The avatar data is refreshed and reset in this order before the inventory avatar reloads
		// its equipment.
		GameUnitManager.UpdateInfoAvatar();

		GameUnitManager.ResetEquipAvatar();
		
		if(null != InvenMng.PnItemEquip)
		{
			InvenMng.PnItemEquip.GetInvenAvatar.SetEquipment();
			InvenMng.PnItemEquip.GetInvenAvatar.FixedFxScale(PlayerUnit.CardFxType.Equip);
			// The equip panel is initialized with true only when item equip is the current mode.
			InvenMng.PnItemEquip.Init(InvenMng.GetMode == InvenPanelManager.TapState.ItemEquip);
		}
	}
	
	private void RefreshEquipCardList(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");
		
		// 인벤토리 아바타의 장비를 갱신한다
		GameUnitManager.SetAvatarEquipManager();
		GameUnitManager.UpdateInfoAvatar();
		GameUnitManager.ResetEquipAvatar();
		
		if(null != InvenMng.PnCardEquip)
		{
			// The avatar is held by the item equip panel, so it is updated here only when that
			// panel and its avatar exist.
			if(null != InvenMng.PnItemEquip && null != InvenMng.PnItemEquip.GetInvenAvatar)
			{
				InvenMng.PnItemEquip.GetInvenAvatar.UpdateInfo();
			}
			
			InvenMng.PnCardEquip.Init(InvenMng.GetMode == InvenPanelManager.TapState.CardEquip);
		}
	}
	
	private void RefreshEquipCardSlotByEquipMode(EventMessageEx msgEx)
	{
		if(null == InvenMng.PnCardEquip)
			return;
		
		// Unlike the list refreshes, animation defaults to off here: it is on only when parameter
		// 0 is given as true. The card type defaults to NONE without parameter 1.
		bool isAnimation = (msgEx.IsInParam(0) == true && (bool)msgEx.InParams[0]);
		eCARD_TYPE cardType = (msgEx.IsInParam(1) == true)
				? (eCARD_TYPE)msgEx.InParams[1] : eCARD_TYPE.NONE;
		
		InvenMng.PnCardEquip.SetItemCardSlots(isAnimation, cardType);
	}
	
	private void RefreshCostume(EventMessageEx msgEx)
	{
		if(InvenMng.PnItemEquip != null)
		{
			InvenMng.PnItemEquip.SetViewCostume();
			// Refreshes the costume view on the equip panel and then on its avatar; nothing
			// happens without the equip panel.
			InvenMng.PnItemEquip.GetInvenAvatar.CheckViewCostume();
		}
	}
	#endregion
	
	#region Etc
	private void InitLockSprItemSlotList(EventMessageEx msgEx)
	{
		// Parameter 0 picks which panel's slots reset their lock display; a value with no matching
		// branch, or a missing panel, leaves slots null and nothing happens.
		QuavaRen.ItemInventory mode = msgEx.GetInParam<QuavaRen.ItemInventory>(0);
		
		ItemSlot[] slots = null;
		if(mode == QuavaRen.ItemInventory.Equip && null != InvenMng.PnItemEquip)
		{
			// Passing true includes inactive children, so hidden slots reset their lock display
			// too.
			slots = InvenMng.PnItemEquip.GetComponentsInChildren<ItemSlot>(true);
		}
		else if(mode == QuavaRen.ItemInventory.Inventory && null != InvenMng.PnListItem)
		{
			slots = InvenMng.PnListItem.GetComponentsInChildren<ItemSlot>(true);
		}
		else if(mode == QuavaRen.ItemInventory.Storage && null != InvenMng.PnItemStorage)
		{
			slots = InvenMng.PnItemStorage.GetComponentsInChildren<ItemSlot>(true);
		}
		
		if(null != slots)
		{
			for(int i = 0; i < slots.Length; ++i)
			{
				if(null != slots[i])
					slots[i].InitLock();
			}
		}
	}
	
	private void InitLockSprCardSlotList(EventMessageEx msgEx)
	{
		// Card locks have only bag and storage panels to update; other values leave slots null.
		QuavaRen.CardInventory mode = msgEx.GetInParam<QuavaRen.CardInventory>(0);
		
		CardSlot[] slots = null;
		if(mode == QuavaRen.CardInventory.Inventory && null != InvenMng.PnListCard)
		{
			slots = InvenMng.PnListCard.GetComponentsInChildren<CardSlot>(true);
		}
		else if(mode == QuavaRen.CardInventory.Storage && null != InvenMng.PnCardStorage)
		{
			slots = InvenMng.PnCardStorage.GetComponentsInChildren<CardSlot>(true);
		}
		
		if(null != slots)
		{
			for(int i = 0; i < slots.Length; ++i)
			{
				if(null != slots[i])
					slots[i].InitLock();
			}
		}
	}
	
	private void CheckPossibleCardUpgradePopupClose()
	{
		if(null == InvenMng)
			return;
		if(null == InvenMng.PnListCard)
			return;
		// Checked only while the card list is in upgrade mode, and only when the upgrade popup is
		// found as a sub popup.
		if(false == InvenMng.PnListCard.IsCardUpradeMode)
			return;
		
		// 강화 팝업이 열려있는데
		// 강화의 경우에는 강화에 성공한 개수에 따라
		// 가방인벤의 카드 데이터가 사라질 수도 있다.
		// 이 경우 본래 클릭한 카드가 인벤에서 사라졌다.
		// 따라서 이 처리가 필요할때만 팝업 닫기 옵션을 false 해준다.
		UISubState_Base popup = FindSubPopup(typeof(CardUpgradePopupState));
		if(null == popup)
			return;
		
		popup.SetPossibleClose(false);
	}
	#endregion
}
