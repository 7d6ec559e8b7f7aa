/*
 * Runs the card upgrade popup as a UI substate. Entering loads the popup, passes it the card from
 * parameter 0 and links it to the inventory list panel from parameter 1; exiting destroys the
 * popup and undoes that link. While the state is open, it forwards named event messages to
 * CardUpgradePopup. When the server replies, it removes the consumed cards from both local
 * inventories, stores the upgraded card where it lives and starts the upgrade effect. SetParams
 * has to run before OnEnter, which reads both parameters.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardUpgradePopupState : UISubState_Base
{
	private InvenPanelManager InvenMng;
	private CardUpgradePopup CardUpgradeMng;
	private GameObject StateObj;


	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		this.InvenMng = this.StateParams[1] as InvenPanelManager;
	}
	public override void OnEnter()
	{
		base.OnEnter();
		// The popup is created only when absent. It survives OnInactive and is destroyed in
		// OnExit, so entering again after an exit loads it again.
		if (this.StateObj == null)
		{
			this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Ctrls/CardUpgradePopup", false, true);
			GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
			this.CardUpgradeMng = this.StateObj.GetComponent<CardUpgradePopup>();
		}


		// 좌측 카드 초기화
		ItemCard card = this.StateParams[0] as ItemCard;
		// Init runs on every enter and starts a fresh material list, so no earlier selection
		// carries over.
		this.CardUpgradeMng.Init(card);


		// 우측 카드 초기화
		if(this.InvenMng.PnListCard != null)
		{
			// The list panel keeps this popup reference until OnExit sets it back to null and
			// restores the sell and extend buttons.
			this.InvenMng.PnListCard.CardUpgradeMng = this.CardUpgradeMng;
			this.InvenMng.PnListCard.SetSellButtonDim(true);
			this.InvenMng.PnListCard.SetActiveExtendBtn(false);
			this.InvenMng.PnListCard.RefreshList(CardUpgradeMng);
		}


		// 강화 전용 이벤트 메시지 보내기
		MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ReqCmsEventInfo(eUI_ID.CARD_TAP);
	}
	public override void OnExit()
	{
		base.OnExit();
		if (this.StateObj != null)
		{
			ResManager.Destroy(this.StateObj);
			this.StateObj = null;
		}

		if(this.InvenMng.PnListCard != null)
		{
			this.InvenMng.PnListCard.CardUpgradeMng = null;
			this.InvenMng.PnListCard.SetSellButtonDim(false);
			this.InvenMng.PnListCard.SetActiveExtendBtn(true);
		}

		// 리프레시
		UIStateManager.SendEventMessage("RefreshCardInvenList");
	}
	public override void OnActive()
	{
		base.OnActive();
		if (this.StateObj != null)
		{
			this.StateObj.SetActive(true);
		}

		this.SetPossibleClose(true);

		// The price label turns red when gold is below the cost, so it is checked again whenever
		// this state becomes active.
		if (CardUpgradeMng)
			CardUpgradeMng.InitPriceInfo();
	}
	public override void OnInactive()
	{
		base.OnInactive();
		if (this.StateObj != null)
		{
			this.StateObj.SetActive(false);
		}
	}


	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx msgEx = msg as EventMessageEx;
		// Messages are dispatched by name; any name not listed here falls through with no effect.
		switch (msg.Msg)
		{
			case "AddCardUpgradeIngredient":
				AddCardUpgradeIngredient(msgEx);
				break;
			case "RemoveCardUpgradeIngredient":
				RemoveCardUpgradeIngredient(msgEx);
				break;
			case "RefreshUpgradeCardInvenList":
				if (this.InvenMng.PnListCard != null)
				{
					this.InvenMng.PnListCard.RefreshList(CardUpgradeMng);
				}
				break;
			case "OnClickReleaseAllIngredient":
				this.CardUpgradeMng.ReleaseAllConsumeCard();
				break;
			case "OnClickAutoSelectIngredient":
				this.CardUpgradeMng.OnClickAutoSelectIngredient(this.InvenMng);
				break;
			case "OnClickCardUpgrade":
				OnClickCardUpgrade();
				break;
			case "OnCallbackCardUpgrade":
				OnCallbackCardUpgrade(msgEx);
				break;
		}
	}
	/// <summary>
	/// 강화 재료 카드 추가
	/// </summary>
	/// <param name="msgEx"></param>
	private void AddCardUpgradeIngredient(EventMessageEx msgEx)
	{
		if (!msgEx.IsInParam(0))
			return;

		CardUpgradeMng.AddConsumeCard(msgEx.InParams[0] as CardSlot, false);
	}
	/// <summary>
	/// 강화 재료 카드 제거
	/// </summary>
	/// <param name="msgEx"></param>
	private void RemoveCardUpgradeIngredient(EventMessageEx msgEx)
	{
		if (!msgEx.IsInParam(0))
			return;

		CardSlot cardSlot = msgEx.InParams[0] as CardSlot;
		// Collects all slots under the list, inactive ones included, so the removed card's slot
		// can be found and set back to the unchecked state.
		CardSlot[] rightSlotList = InvenMng.PnListCard.ListSlots.GetComponentsInChildren<CardSlot>(true);
		CardUpgradeMng.RemoveConsumeCard(cardSlot, rightSlotList);
	}
	/// <summary>
	/// 카드 강화 버튼
	/// </summary>
	private void OnClickCardUpgrade()
	{
		CardUpgradeMng.OnClickCardUpgrade();
	}
	/// <summary>
	/// RMI에서 호출!
	/// </summary>
	/// <param name="msgEx"></param>
	private void OnCallbackCardUpgrade(EventMessageEx msgEx)
	{
		UIStateManager.SendEventMessage("UpdateGoodsText");

		if (!msgEx.IsInParam(2))
			return;


		// Parameter 0 tells where the card was upgraded (2 for the card inventory, 1 for an
		// equipped card), 1 is the item data, 2 is the new card info and 3 is the list of consumed
		// card indices.
		int changeValue = (int)msgEx.InParams[0];
		P_Item upgradeCard = msgEx.GetInParam<P_Item>(1);
		QuavaRen.CCardInfo changeCardInfo = msgEx.GetInParam<QuavaRen.CCardInfo>(2);
		List<int> ConsumeCardList = msgEx.GetInParam<List<int>>(3);


		// 재료 카드 리스트 지우기
		for (int i = 0; i < ConsumeCardList.Count; i++)
		{
			// 인벤
			Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_CARD, ConsumeCardList[i]);
			// 서버 정보
			Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, ConsumeCardList[i]);
		}


		// 카드 인벤에 강화시
		if (changeValue == 2)
		{
			// 강화 보여지게
			Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_CARD, upgradeCard.m_index);
			// The old entry is dropped from both inventories before the upgraded one is added
			// below.
			Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, upgradeCard.m_index);

			// changeValue doubles as an eINVENTORY value here and as QuavaRen.CardInventory when the
			// effect starts.
			Singleton<VData>.Instance.InvenMng.setInven(upgradeCard, (eINVENTORY)changeValue);
			Singleton<VData>.Instance.AvatarInvenMng.AddInvenCard((eINVENTORY)changeValue, changeCardInfo);
		}


		// 카드 장착에서 강화시
		else if (changeValue == 1)
		{
			// 서버에 반영
			Singleton<VData>.Instance.AvatarInvenMng.SetEquipCard(changeCardInfo.m_index, changeCardInfo);


			// 유니티 리소스 동기화
			Table_ITEM_INFO tableInfo = TableManager.Get<Table_ITEM_INFO>(changeCardInfo.m_templateID);
			// For an equipped card, the runtime equipment is rebuilt from the template table and
			// the returned item data. It is then stored at the card's index in the player's card
			// manager.
			Equipment card = new Equipment(tableInfo);
			card.setItemInfo(upgradeCard);
			Singleton<VData>.Instance.Player.cardMng.setItem(card, changeCardInfo.m_index);
		}


		// 강화패널 전용 이펙트 실행
		this.CardUpgradeMng.StartUpgradeEffect(changeCardInfo, (QuavaRen.CardInventory)changeValue);
	}
}
