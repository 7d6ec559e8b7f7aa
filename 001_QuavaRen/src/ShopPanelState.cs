/*
 * Runs the town shop screen as a UI sub-state. It stores the server's product list in the shared
 * ShopStateManager, builds the shop panel on enter and destroys it on exit, and routes UI event
 * messages to tab switches, popups and purchase handling. A purchase passes through three events
 * in order. "OpenShopBuyPopup" records the chosen CShopInfo. "BuyItemClick" starts a store
 * purchase or a server request for it. "ResBuyShopItem" applies the result locally and raises
 * follow-up effect events. The ShopInfo field links these steps, so the buy popup has to be opened
 * before a buy click or an effect event is handled.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Nettention.Proud;
using QuavaRen;

public class ShopPanelState : UISubState_Base
{
	private TownCustomTopBar TopBar;
	/// <summary>
	/// Product picked in the last "OpenShopBuyPopup" event; ReqBuyItem and the "OpenBuyShopEffect"
	/// branch read it later.
	/// </summary>
	private CShopInfo ShopInfo;

	/// <summary>
	/// Filled in OnEnter and sent again on each OnActive; OnActive skips sending while it is still
	/// empty.
	/// </summary>
	private string TitleStr = string.Empty;

	public ShopPanelState() { }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// Parameter 0, when present, replaces the shared list as a whole; the loop then stamps a
		// load time for each non-null entry so ShopStateManager.IsAvailableRemainTime can count
		// the server's remaining times down from that moment.
		if (HasParam(0))
		{
			// Pass할 Parameter가 어떤 식으로 넘어오느냐에 따라서 Type, Index가 바뀔수 있음
			MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList = GetParam<List<CShopInfo>>(0);
			List<CShopInfo> shopInfoList = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList;
			for (int i = 0; i < shopInfoList.Count; i++)
			{
				if (shopInfoList[i] == null) continue;
				MonoSingletonWithCreate<ShopStateManager>.Instance.SetShopInfoInitTime(shopInfoList[i].m_templateID);

				// 무료 가챠 잔여시간
				if (shopInfoList[i].m_productType == (int)ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM)
				{
					// The remaining time is cast to int; a free gacha with time left schedules a
					// local notification, but only when the notification manager already exists.
					int remainTime = (int)shopInfoList[i].m_freeCardRemainTime;
					if (remainTime > 0 && MonoSingletonWithCreateDontDestory<NotificationManager>.IsValid())
					{
						MonoSingletonWithCreateDontDestory<NotificationManager>.Instance.SetGameNotificationData(
							ePUSH_TYPE.FREE_CARD_GACHA, remainTime);
					}
				}
			}
		}
	}

	public override void SetOpen(params object[] stateParams)
	{
		base.SetOpen(stateParams);

		// Only an existing panel is re-initialized here; without one, just a log line is written.
		if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel != null)
		{
			MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.Init();
		}
		else
		{
			Debug.Log("Fail Shop Initializing!!", GameLogType.UIState);
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
		// CreateObject does nothing when the panel already exists, so Init always runs on the
		// current panel.
		MonoSingletonWithCreate<ShopStateManager>.Instance.CreateObject();
		MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.Init();
		TitleStr = TableHelper.GetText(50024);
		UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);

		TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
		TownMainMenuHelper.OnSwitch<TownMenuGold>();
		TownMainMenuHelper.OnSwitch<TownMenuRuby>();
	}

	public override void OnExit()
	{
		base.OnExit();
		// DestroyObject also sets ShopPanel to null, so the next OnEnter builds a new panel.
		MonoSingletonWithCreate<ShopStateManager>.Instance.DestroyObject();

		if (TopBar != null)
		{
			ResManager.Destroy(TopBar.gameObject);
		}
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnActive()
	{
		base.OnActive();

		// Activation only shows or hides the panel and keeps its state, unlike OnExit.
		if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel != null)
		{
			MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.gameObject.SetActive(true);
		}

		if (!string.IsNullOrEmpty(TitleStr))
		{
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel != null)
		{
			MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.gameObject.SetActive(false);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		// The top bar sees every event before the switch below handles it.
		if (TopBar != null)
		{
			TopBar.OnEvent(msg);
		}

		// msgEx is null for a plain EventMessage; only the cases that read InParams use it.
		EventMessageEx msgEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
			// 상단에 Tab Button Event Control
			case "PackageTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopPackage();
				break;

			case "CardTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCard();
				break;

			case "GoldTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopGold();
				break;

			case "CashTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash();
				break;
			case "ActionPointTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopActionPoint();
				break;
			case "EtcTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc();
				break;
			case "CostumeTabClick":
				MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCostume();
				break;

			// Open CustomTopBar
			case "OpenCustomTopBar":
				OpenCustomTopBar();
				break;

			// Open Confirm Common Popup
			case "OpenShopBuyPopup":
				// Parameter 0 is the product being bought; the whole parameter array is passed on
				// to the popup.
				ShopInfo = msgEx.InParams[0] as CShopInfo;
				AddPopup(typeof(ShopBuyItemPopupState), msgEx.InParams);
				break;

			// Open Card Open Effect
			case "OpenCardOpenEffect":
				AddPopup(typeof(CardOpenEffectState), msgEx.InParams);
				break;

			// Open Buy Shop Effect
			case "OpenBuyShopEffect":
				CShopBuyInfo buyInfo = msgEx.InParams[0] as CShopBuyInfo;

				// Item gacha and item gacha group results replace the current popup with
				// BuyItemResultState, and the picked CShopInfo is appended to the parameters.
				// Every other product stacks BuyItemEffectState on top.
				if (ShopInfo.m_productType == (int)ePRODUCT_TYPE.ITEM_GACHA || ShopInfo.m_productType == (int)ePRODUCT_TYPE.ITEM_GACHA_GROUP)
				{
					msgEx.AddInParam(ShopInfo);
					CloseAddPopup(typeof(BuyItemResultState), typeof(BuyItemResultState), msgEx.InParams);
				}
				else
				{
					AddPopup(typeof(BuyItemEffectState), msgEx.InParams);
				}
				break;

			// Response Buy Shop Item
			case "ResBuyShopItem":
				ResBuyShopItem(msgEx);
				break;

			case "UpdateGoodsText":
				if (TopBar != null)
				{
					TopBar.InitGoods();
				}
				break;

			// Request Buy Item
			case "BuyItemClick":
				ReqBuyItem();
				break;
		}
	}

	/// <summary>
	/// Loads the top bar once and parents it under the shop panel, so the panel must exist; while
	/// TopBar is set, later "OpenCustomTopBar" events do nothing.
	/// </summary>
	private void OpenCustomTopBar()
	{
		if (TopBar == null)
		{
			GameObject obj = ResManager.LoadAndInstantiate("UI", "Town/CustomTopBar/TownCustomTopBar", false, true);
			GameUtility.SetInstancingObject(obj, MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.transform, false);
			TopBar = obj.GetComponent<TownCustomTopBar>();
			TopBar.Init(TableHelper.GetText(50024), false, false, false, "OpenChattingPanel", "OpenMailPanel", "OpenGameOption");
		}
	}

	/// <summary>
	/// Applies a successful purchase forwarded by ShopStateManager.ResBuyShopItem, with
	/// CShopBuyInfo as parameter 0. Monthly premium and package data are registered, then gained
	/// cards or the reward effect are shown. Inventory and equipped potions are updated, card gacha
	/// cooldowns are reset, and the bought item's button is refreshed. A card result raises
	/// "OpenCardOpenEffect"; any other result raises "OpenBuyShopEffect" with the same parameters,
	/// and OnEvent in this state handles both.
	/// </summary>
	public void ResBuyShopItem(EventMessageEx msgEx)
	{
		CShopBuyInfo shopBuyInfo = msgEx.GetInParam<CShopBuyInfo>(0);

		// 월간 프리미엄정보 예외처리
		if (shopBuyInfo.m_premiumInfo != null && shopBuyInfo.m_premiumInfo.m_premiumID > 0)
		{
			MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.AddMonthlyPremium(shopBuyInfo.m_premiumInfo);
		}

		// 월간 패키지정보 예외처리
		if (shopBuyInfo.m_fixedPackageInfo != null && shopBuyInfo.m_fixedPackageInfo.m_packageID > 0)
		{
			MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.AddMonthlyPackage(shopBuyInfo.m_fixedPackageInfo);
		}

		// 획득한 카드가 있다면 추가 (Card Gacha 등) 
		if (!GameUtility.IsNullOrEmpty(shopBuyInfo.m_cardList))
		{
			// Looked up before the cards are added so the card effect popup receives the clicked
			// button; it is null when the product is not in the tab being shown.
			ShopItem shopItem = GetShopButtonByTemplateID(shopBuyInfo.m_shopIndex);
			List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.AddInvenCardList(
				eINVENTORY.INVEN_CARD, shopBuyInfo.m_cardList);
			UIStateManager.SendEventMessage("OpenCardOpenEffect", cardList, shopItem);

			// 새로운 카드 획득 푸쉬 Send
			if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
			{
				// Sent only when cards were gained and a battle connection exists.
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(
					HostID.HostID_Server,
					RmiContext.ReliableSend,
					Singleton<VData>.Instance.UserData.accountIndex,
					Singleton<VData>.Instance.Player.index);
			}
		}
		// 보상 획득 연출 처리
		else
		{
			UIStateManager.SendEventMessage("OpenBuyShopEffect", msgEx.InParams);
		}


		// 보상 변경 사항 업데이트 
		if (!GameUtility.IsNullOrEmpty(shopBuyInfo.m_rewardList.m_lstChangedItem))
		{
			Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(shopBuyInfo.m_rewardList);
		}

		// 포션 장착 업데이트 
		if (!GameUtility.IsNullOrEmpty(shopBuyInfo.m_equipPotion))
		{
			List<CItemInfo> potionList = shopBuyInfo.m_equipPotion;
			for (int i = 0; i < potionList.Count; i++)
			{
				if (potionList[i] == null) continue;
				Singleton<VData>.Instance.AvatarInvenMng.SetEquipItem((eEQUIP_SLOT)potionList[i].m_index, potionList[i]);
			}
		}

		// 리스트 상 상점 데이터 체크
		CShopInfo shopInfo = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList.Find((CShopInfo data) =>
		{
			return data.m_templateID == shopBuyInfo.m_shopIndex;
		});

		// Card gacha purchases may restart the cooldown. A free gacha (isDiamond true) always
		// does, and a premium gacha does so only when the daily free gacha count is zero. Example:
		// a premium gacha with 1 free use left keeps its old timer, while with 0 left it restarts
		// from the server's m_remainTime.
		if (shopInfo != null && (shopInfo.m_productType == (int)ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM ||
			shopInfo.m_productType == (int)ePRODUCT_TYPE.PREMIUM_CARD_GACHA_ITEM) )
		{
			bool isDiamond = (shopInfo.m_productType == (int)ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM);
			bool isSetRemainCool = (isDiamond || MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetDailyFreeGachaCount() == 0);

			if (isSetRemainCool)
			{
				// Restamping the load time makes the new m_remainTime count from now; only the
				// first matching entry in the list is updated.
				MonoSingletonWithCreate<ShopStateManager>.Instance.SetShopInfoInitTime(shopInfo.m_templateID);
				for (int i = 0; i < MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList.Count; i++)
				{
					if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList[i] == null) continue;
					if (shopBuyInfo.m_shopIndex == MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList[i].m_templateID)
					{
						// 남은 시간으로 갱신
						MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoList[i].m_freeCardRemainTime = shopBuyInfo.m_remainTime;
						break;
					}
				}
			}
			// 상점 갱신
			if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel != null)
			{
				// Runs for both card gacha types, even when no cooldown was reset.
				MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.Init();
			}
		}

		// 리뉴얼이 필요한 (보너스 갱신) 상품 리뉴얼
		ShopItem item = GetShopButtonByTemplateID(shopBuyInfo.m_shopIndex);
		// Only the button for the template in the tab being shown can be found; products on
		// another tab are not renewed here.
		if (item != null && item.IsAddBonusIndex())
		{
			item.Renewal();
		}
	}

	/// <summary>
	/// Searches the ShopItem components under the wrap content now shown for a matching template
	/// ID; returns null when the panel, the content or a match is missing.
	/// </summary>
	private ShopItem GetShopButtonByTemplateID(long templateID)
	{
		ShopPanelManager shopPanel = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel;
		if (shopPanel != null && shopPanel.CurrentWrapContent != null)
		{
			ShopItem[] items = shopPanel.CurrentWrapContent.GetComponentsInChildren<ShopItem>();
			for (int i = 0; i < items.Length; i++)
			{
				if (items[i] == null || items[i].ShopInfo == null) continue;
				if (items[i].ShopInfo.m_templateID == templateID)
				{
					return items[i];
				}
			}
		}

		return null;
	}

	private void ReqBuyItem()
	{
		// Real-money products go through the in-app store, with the template ID as the product ID
		// string. A guest account instead gets a yes/no prompt whose yes action sends
		// "OpenGameOption" and then "ClickTabButton2". All other price types request the purchase
		// from the server.
		if (ShopInfo.m_priceType == (int)PRICE_TYPE.REAL_MONEY)
		{
			if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsGuest())
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(2191), AlertPopupScript.BUTTONTYPE.YESORNO,
					() =>
					{
						UIStateManager.SendEventMessage("OpenGameOption");
						UIStateManager.SendEventMessage("ClickTabButton2");
					}, TableHelper.GetText(2192), TableHelper.GetText(2193), TableHelper.GetText(2190));
			}
			else
			{
				MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.PurchaseProduct(
					ShopInfo.m_templateID.ToString());
			}
		}
		else
		{
			MonoSingletonWithCreate<ShopStateManager>.Instance.ReqBuyShopItem(ShopInfo.m_templateID);
		}
	}
}
