/*
 * Sell tab state. On entry it selects the Sell tab, hides the inner background, shows and
 * refreshes the sell window, and slides an inventory panel in from the right. Messages go first to
 * OnEventSell and then to OnEventInventory. Each returns true once it has handled a message, so a
 * name matched in the first never reaches the second. This state owns the inventory panel:
 * OpenInventory loads it, activation shows and hides it, and OnExit destroys it. Choosing an item
 * or card to sell opens ExchangeSellPopupState with that object as its parameter.
 */
using UnityEngine;
using DG.Tweening;

//-----------------------------------------------------------------------------

public class ExchangeSellState : ExchangeBaseState
{
	//-------------------------------------------------------------------------
	
	private InvenPanelManager		InvenPanel		= null;
	

	//-------------------------------------------------------------------------
	
	public ExchangeSellState() : base()
	{
	}
	
	//-------------------------------------------------------------------------

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );
	}

	//-------------------------------------------------------------------------

	public override void OnEnter()
	{
		base.OnEnter();

		MainWnd.Tabs.SetTab(ExchangeTabType.Sell);
		MainWnd.SetActiveInnerBackground(false);
		GameUtility.SetActive<ExchangeSellWnd>(MainWnd.SellWnd,true);

		MainWnd.SellWnd.OnEnter();
		OpenInventory();
	}
	
	//-------------------------------------------------------------------------

	public override void OnActive()
	{
		base.OnActive();
		
		// The panel stays null if its load failed, so activation and exit check it before use.
		if( InvenPanel )
		{
			GameUtility.SetActive<InvenPanelManager>(InvenPanel, true);
		}
	}
	
	//-------------------------------------------------------------------------
	
	public override void OnInactive()
	{
		base.OnInactive();
		
		if( InvenPanel )
		{
			GameUtility.SetActive<InvenPanelManager>(InvenPanel, false);
		}
	}
	
	//-------------------------------------------------------------------------

	public override void OnExit()
	{
		base.OnExit();

		GameUtility.SetActive<ExchangeSellWnd>(MainWnd.SellWnd,false);

		if( InvenPanel )
		{
			// The panel is destroyed rather than hidden, and the next OnEnter loads it again.
			ResManager.Destroy(InvenPanel.gameObject);
			InvenPanel = null;
		}
	}

	//-------------------------------------------------------------------------

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		EventMessageEx msgEx = msg as EventMessageEx;

		// Sell messages are tried first. Inventory handling runs only when no sell case matched.
		if( OnEventSell(msgEx)		==	true )		return;
		if( OnEventInventory(msgEx) ==	true )		return;
	}

	//-------------------------------------------------------------------------
	// 판매
	//-------------------------------------------------------------------------

	bool OnEventSell(EventMessageEx msgEx)
	{
		switch( msgEx.Msg )
		{
			// These four sell-list buttons are consumed with no action.
			case "OnReceiveAllClick":					return true;
			case "OnSellCancelClick":					return true;
			case "OnReturnClick":						return true;
			case "OnReceiveClick":						return true;
			// Opens the item inventory extension popup, the same as "OnClickExtendItemInven" does.
			case "OnClickExtendExchangeSellInven":		AddPopup(typeof(ExtendInvenPopupState),new object[]{eINVENTORY.INVEN_ITEM});        return true;
			// After a trade registration reply, the sell window is refreshed and the inventory
			// panel is re-initialised, so both show current data.
			case "RESTradeRegistration":                MainWnd.SellWnd.OnEnter();	InvenPanel.InitState();													return true;
		}

		return false;
	}

	//-------------------------------------------------------------------------
	// 인벤
	//-------------------------------------------------------------------------

	bool OnEventInventory(EventMessageEx msgEx)
	{
		// Both tab states start as None and are set from the message name below.
		InvenItemListPanel.TapState tabItemState = InvenItemListPanel.TapState.None;
		InvenCardListPanel.TapState tabCardState = InvenCardListPanel.TapState.None;

		switch( msgEx.Msg )
		{
			case "OnClickExtendItemInven":				AddPopup(typeof(ExtendInvenPopupState),new object[]{eINVENTORY.INVEN_ITEM});        return true;
			case "OnClickExtendCardInven":				AddPopup(typeof(ExtendInvenPopupState),new object[]{eINVENTORY.INVEN_CARD});		return true;
				
			case "DropDownInvenSortTab":				
				// Toggles the sort drop-down of whichever list, item or card, the panel currently
				// shows.
				if( InvenPanel.GetMode == InvenPanelManager.TapState.ItemEquip ||
				    InvenPanel.GetMode == InvenPanelManager.TapState.ItemStorage )
				{
				    InvenPanel.PnListItem.OnClickDropSort();
				}
				else if( InvenPanel.GetMode == InvenPanelManager.TapState.CardEquip ||
				    InvenPanel.GetMode == InvenPanelManager.TapState.CardStorage )
				{
				    InvenPanel.PnListCard.OnClickDropSort();
				}
				return true;
				
			case "OnClickInventoryItemSortAll":
			case "OnClickInventoryItemSortWeapon":
			case "OnClickInventoryItemSortProtect":
			case "OnClickInventoryItemSortAcc":
			case "OnClickInventoryItemSortCostume":
			case "OnClickInventoryItemSortEtc":
			{
			    // The tab comes from a word in the message name, with "All" tested first. No item
			    // message contains an earlier-tested word, so "OnClickInventoryItemSortAcc"
			    // matches only "Acc".
			    if( msgEx.Msg.Contains("All") )				tabItemState = InvenItemListPanel.TapState.All;
			    else if( msgEx.Msg.Contains("Weapon") )		tabItemState = InvenItemListPanel.TapState.Weapon;
			    else if( msgEx.Msg.Contains("Protect") )	tabItemState = InvenItemListPanel.TapState.Protect;
				else if( msgEx.Msg.Contains("Acc") )		tabItemState = InvenItemListPanel.TapState.Acc;
			    else if( msgEx.Msg.Contains("Costume") )	tabItemState = InvenItemListPanel.TapState.Costume;
			    else if( msgEx.Msg.Contains("Etc") )		tabItemState = InvenItemListPanel.TapState.Etc;
				
				// Clicking the tab already shown while its drop menu is open calls
				// OnClickDropSort. Otherwise the list switches to that tab.
				if( InvenPanel.PnListItem.GetMode        == tabItemState &&
				    InvenPanel.PnListItem.GoDropMenu.activeSelf == true      )
				{
					InvenPanel.PnListItem.OnClickDropSort();
				}
				else
				{
					InvenPanel.PnListItem.InitState(tabItemState);
				}
			}
				return true;
				
			case "OnClickInventoryCardSortAll":
			case "OnClickInventoryCardSortWeapon":
			case "OnClickInventoryCardSortProtect":
			case "OnClickInventoryCardSortFire":
			case "OnClickInventoryCardSortWater":
			case "OnClickInventoryCardSortWind":
			case "OnClickInventoryCardSortGround":
			{		
				// Same mapping for card tabs. None of the seven card messages contains a word
				// tested before its own.
				if( msgEx.Msg.Contains("All") )				tabCardState = InvenCardListPanel.TapState.All;
				else if( msgEx.Msg.Contains("Weapon") )		tabCardState = InvenCardListPanel.TapState.Weapon;
				else if( msgEx.Msg.Contains("Protect") )	tabCardState = InvenCardListPanel.TapState.Protect;
				else if( msgEx.Msg.Contains("Fire") )		tabCardState = InvenCardListPanel.TapState.Fire;
				else if( msgEx.Msg.Contains("Water") )		tabCardState = InvenCardListPanel.TapState.Water;
				else if( msgEx.Msg.Contains("Wind") )		tabCardState = InvenCardListPanel.TapState.Wind;
				else if( msgEx.Msg.Contains("Ground") )		tabCardState = InvenCardListPanel.TapState.Ground;
				
				if( InvenPanel.PnListCard.GetMode        == tabCardState &&
				    InvenPanel.PnListCard.GoDropMenu.activeSelf == true  )
				{
					InvenPanel.PnListCard.OnClickDropSort();
				}
				else
				{
					InvenPanel.PnListCard.InitState(tabCardState);
				}
			}
				return true;
				
			case "OnClickInventoryTabItem":
				// Leaving a card view clears the card new-item notices before the item equip view
				// opens.
				if( InvenPanel.GetMode == InvenPanelManager.TapState.CardEquip ||
				    InvenPanel.GetMode == InvenPanelManager.TapState.CardStorage  )
				{
					Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiCard();
				}
				
				InvenPanel.Init(InvenPanelManager.TapState.ItemEquip);

				return true;

			case "OnClickInventoryTabCard":
				// Leaving an item view clears the item new-item notices before the card equip view
				// opens.
				if( InvenPanel.GetMode == InvenPanelManager.TapState.ItemEquip ||
				    InvenPanel.GetMode == InvenPanelManager.TapState.ItemStorage  )
				{
					Singleton<VData>.Instance.AvatarInvenMng.CheckOutAllNewNotiItem();
				}
				
				InvenPanel.Init(InvenPanelManager.TapState.CardEquip);
				
				// Hides the card list's sell buttons, matching what OpenInventory does for the
				// item list.
				GameUtility.SetActive<UISprite>(InvenPanel.PnListCard.SprSellSelectBtn,false);
				GameUtility.SetActive<UISprite>(InvenPanel.PnListCard.SprSellAllBtn,   false);

				return true;

			// Description popups here get the ExchangeSell source instead of the ExchangeBuy
			// source used on the Buy tab.
			case "OpenCardDescPopup":					AddPopup(typeof(CardDescriptionPopupState),new object[]{CardDescPopupAppear.ExchangeSell, msgEx.InParams[0] as CardSlot});	return true;
			case "OpenItemDescPopup":					AddPopup(typeof(ItemDescriptionPopupState),new object[]{ItemDescPopupAppear.ExchangeSell, msgEx.InParams[0] as ItemSlot});	return true;
				
			// The item or card from parameter 0 becomes parameter 0 of ExchangeSellPopupState,
			// which picks its slot by that object's type.
			case "OnClickExchangeSellFromItemPopup":	AddPopup(typeof(ExchangeSellPopupState), new object[]{msgEx.GetInParam<ItemUnit>(0)});      return true;
			case "OnClickExchangeSellFromCardPopup":										
				AddPopup(typeof(ExchangeSellPopupState),new object[]{msgEx.GetInParam<ItemCard>(0)});	return true;
		}

		return false;
	}

	//-------------------------------------------------------------------------

	private void OpenInventory()
	{
		// Loads the panel only when none exists and parents it under PanelNGUI1. A loaded object
		// without InvenPanelManager is destroyed, and the method returns with no panel.
		if( InvenPanel == null )
		{
			GameObject tempObj = ResManager.LoadAndInstantiate( "UI", "/Town/Inventory/InventoryPanel", false, true );
			GameUtility.SetInstancingObject(tempObj, UIManager.getinstance.PanelNGUI1.transform, false);
			InvenPanel = tempObj.GetComponent<InvenPanelManager>();

			if( InvenPanel == null )
			{
				ResManager.Destroy( tempObj );
				tempObj = null;

				return;
			}			
		}

		// The panel's item-equip part is hidden and its reference cleared before Init runs in
		// ItemEquip mode.
		InvenPanel.PnItemEquip.gameObject.SetActive(false);
		InvenPanel.PnItemEquip = null;

		InvenPanel.Init( InvenPanelManager.TapState.ItemEquip );

		// Hides the item list's sell, sell-all and extract buttons.
		GameUtility.SetActive<UISprite>(InvenPanel.PnListItem.SprSellSelectBtn, false);
		GameUtility.SetActive<UISprite>(InvenPanel.PnListItem.SprSellAllBtn, false);
		GameUtility.SetActive<UISprite>(InvenPanel.PnListItem.SprExtractBtn, false);

		// Falls back to 640 when no UIRoot is found; otherwise it uses half the root's
		// manualWidth, so 1280 gives 640.
		float halfDeviceWidth = 640.0f;
		UIRoot uiRoot = NGUITools.FindInParents<UIRoot>(InvenPanel.gameObject);
		if (uiRoot != null) halfDeviceWidth = uiRoot.manualWidth * 0.5f;

		// Earlier tweens on the panel are killed first so they cannot fight this slide. The panel
		// then starts half a width to the right and eases to x 0 over 0.3 seconds.
		InvenPanel.transform.DOKill();
		InvenPanel.transform.localPosition = Vector2.right * halfDeviceWidth;
		InvenPanel.transform.DOLocalMoveX(0f, 0.3f).SetEase(Ease.OutQuart);
	}

	//-------------------------------------------------------------------------
}
