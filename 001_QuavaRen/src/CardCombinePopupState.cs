/*
 * Sub-state that runs the card combine popup over the inventory. It creates the popup and hands it
 * the selected card from parameter 0. It then switches the card list of parameter 1 into combine
 * mode by assigning the popup, dimming the sell button and hiding the extend button. Slot events
 * add or remove the material, the combine click opens the confirmation sub-popup, and
 * ResCardCombine applies the result to local inventory data. OnExit undoes combine mode and asks
 * for a list refresh.
 */
using UnityEngine;
using QuavaRen;
using System.Collections.Generic;

public class CardCombinePopupState : UISubState_Base
{
    private InvenPanelManager InvenMng;
    private CardCombinePopup CardCombinePopup;
    private GameObject StateObj;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Parameter 1 must be the InvenPanelManager, because OnEnter, OnExit and the event
        // handlers dereference InvenMng unchecked.
        InvenMng = StateParams[1] as InvenPanelManager;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        if(StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Ctrls/CardCombinePopup", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            CardCombinePopup = StateObj.GetComponent<CardCombinePopup>();
        }

        ItemCard selectItemCard = null;
        selectItemCard = (StateParams[0] as ItemCard);
        CardCombinePopup.OnEnter(selectItemCard);

        // Combine mode is applied only when the card list panel exists; OnExit reverses the same
        // settings under the same check.
        if(InvenMng.PnListCard != null)
        {
            InvenMng.PnListCard.CardCombineMng = CardCombinePopup;
            InvenMng.PnListCard.SetSellButtonDim(true);
            InvenMng.PnListCard.SetActiveExtendBtn(false);
            InvenMng.PnListCard.RefreshList(CardCombinePopup);
        }
        // 카드 Tab 이벤트
        CmsEventManager.Instance.ReqCmsEventInfo(eUI_ID.CARD_TAP);
    }

    public override void OnExit()
    {
        base.OnExit();
        if(StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        if (InvenMng.PnListCard != null)
        {
            InvenMng.PnListCard.CardCombineMng = null;
            InvenMng.PnListCard.SetSellButtonDim(false);
            InvenMng.PnListCard.SetActiveExtendBtn(true);
        }

        UIStateManager.SendEventMessage("RefreshCardInvenList");
    }

    public override void OnActive()
    {
        base.OnActive();
        if(StateObj != null)
        {
            StateObj.SetActive(true);
        }

        // Closing is allowed again every time this state becomes active.
        SetPossibleClose(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if(StateObj != null)
        {
            StateObj.SetActive(false);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        // msgEx is null for a plain EventMessage, and the handlers read it unchecked, so these
        // four events must arrive as EventMessageEx.
        EventMessageEx msgEx = msg as EventMessageEx;
        switch(msg.Msg)
        {
            case "AddCardCombineIngredient":
                AddCardUpgradeIngredient(msgEx);
                break;
            case "RemoveCardCombineIngredient":
                RemoveCardUpgradeIngredient(msgEx);
                break;
            case "OnClickCardCombine":
                OnClickCardCombine();
                break;
            case "ResCardCombine":
                ResCardCombine(msgEx);
                break;
        }
    }

    private void AddCardUpgradeIngredient(EventMessageEx msgEx)
    {
        if (msgEx.IsInParam(0) == false)
            return;

        // The true argument includes inactive slots, so the previous material's slot can still be
        // found and reset when it is hidden.
        CardSlot[] rightSlotList = InvenMng.PnListCard.ListSlots.GetComponentsInChildren<CardSlot>(true);
        CardCombinePopup.SetMaterialCard(msgEx.InParams[0] as CardSlot, rightSlotList);
    }

    private void RemoveCardUpgradeIngredient(EventMessageEx msgEx)
    {
        if (msgEx.IsInParam(0) == false)
            return;
        
        CardSlot removeCardSlot = msgEx.InParams[0] as CardSlot;
        CardSlot[] rightSlotList = InvenMng.PnListCard.ListSlots.GetComponentsInChildren<CardSlot>(true);
        CardCombinePopup.RemoveMaterialCard(removeCardSlot, rightSlotList);
    }

    private void OnClickCardCombine()
    {
        if (CardCombinePopup.IsCardCombineWithShowWarnningPopup() == false)
            return;

        // Parameters go target first, then material, which is the order
        // CardCombineAlertPopupState.SetParams reads.
        AddPopup(typeof(CardCombineAlertPopupState), new object[] { CardCombinePopup.TargetCard, CardCombinePopup.MaterialCard });
    }

    private void ResCardCombine(EventMessageEx msgEx)
    {
        // Expected parameters are: 0, where the target lived as an int CardInventory value; 1, the
        // old target item; 2, the combined card; 3, the material card's index.
        int invenPosResult = (int)msgEx.InParams[0];
        P_Item oldCard = msgEx.GetInParam<P_Item>(1);
        CCardInfo newCard = msgEx.GetInParam<CCardInfo>(2);
        int materialCardIndex = msgEx.GetInParam<int>(3);

        // 제물 카드는 삭제함
        Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, materialCardIndex);
        // 합성 카드 처리
        if(invenPosResult == (int)CardInventory.Inventory)
        {
            // For a bag target, the old entry is removed and the new card is added under the
            // result position cast to eINVENTORY.
            Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, oldCard.m_index);
            Singleton<VData>.Instance.AvatarInvenMng.AddInvenCard((eINVENTORY)invenPosResult, newCard);
        }
        else if(invenPosResult == (int)CardInventory.Equip)
        {
            // For an equipped target, the equip entry is replaced. A new Equipment is built from
            // the new template, given oldCard through setItemInfo, and set on the player's card
            // manager under the new card's index.
            Singleton<VData>.Instance.AvatarInvenMng.SetEquipCard(newCard.m_index, newCard);
            Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(newCard.m_templateID);
            Equipment newEquipCard = new Equipment(itemInfo);
            newEquipCard.setItemInfo(oldCard);
            Singleton<VData>.Instance.Player.cardMng.setItem(newEquipCard, newCard.m_index);
        }

        if(invenPosResult == (int)CardInventory.Equip)
        {
            UIStateManager.SendEventMessage("RefreshEquipCardList");
        }
        // Closes the inventory sub-popups, then asks for the combine effect, passing the new card
        // in a one-item list.
        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
        UIStateManager.SendEventMessage("ShowCardCombineEffect", new List<ItemCard>() { new ItemCard(newCard) });
    }
}
