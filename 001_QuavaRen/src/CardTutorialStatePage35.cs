/*
 * Equips the upgraded card into an empty equip slot by editing inventory data on the client. Play
 * focuses the first card slot of the first equip item slot, and RemoveButtonFunction is applied to
 * that slot. When NextTutorialFocus arrives, OnEvent removes the focus and runs
 * NextTutorialCardEquip. It then moves to CardTutorialStatePage36 whether or not that helper
 * returned early.
 */
using UnityEngine;
using System.Collections.Generic;

/** 
 @brief 카드 장착 강조 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage35 : CardTutorialBaseState
{
    public CardTutorialStatePage35()
        : base()
    {
        // Nothing to do.
    }

    // <summary>
    // 튜토리얼을 실행한다.
    // </summary>
    public override void Play()
    {
        base.Play();
        InvenPanelManager invenPanelManager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop<InvenPanelManager>(invenPanelManager) == true)
        {
            return;
        }
        // Both the ItemSlots list and the CSlot list of its first entry are checked for emptiness,
        // because index 0 of each is read below.
        if (IsNullOrEmptyOrStop(invenPanelManager.PnCardEquip.ItemSlots) == true)
        {
            return;
        }
        if (IsNullOrEmptyOrStop(invenPanelManager.PnCardEquip.ItemSlots[0].CSlot) == true)
        {
            return;
        }
        // 장착해제된 카드 슬롯
        Transform getTransForm = invenPanelManager.PnCardEquip.ItemSlots[0].CSlot[0].transform;
        if (IsNullOrStop<Transform>(getTransForm) == true)
        {
            return;
        }

        // 포커싱
        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { getTransForm })
            .SetProtectorRectangle(new Transform[] { getTransForm })
            .AddFocusEffectRectangle(new Transform[] { getTransForm })
            .SetFocusTouch(new Transform[] { getTransForm })
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, new Transform[] { getTransForm })
            .RemoveButtonFunction(new Transform[] { getTransForm });
    }

    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            NextTutorialCardEquip();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage36));
        }
    }

    /// <summary>
    /// Moves the card with m_index 1 into the equip inventory through MoveCard calls, sends the UI
    /// refresh messages and then makes two more MoveCard calls.
    /// </summary>
    private void NextTutorialCardEquip()
    {
        List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenCardListPanel.TapState.All);
        if (IsNullOrEmptyOrStop(cardList) == true)
        {
            return;
        }

        ItemCard cardItem = cardList.Find((cardData) => { return cardData.CardInfo.m_index == 1; });
        if (IsNullOrStop(cardItem) == true)
        {
            return;
        }
                
        // The source descriptor keeps only the card's index and sets its template to 0.
        QuavaRen.CCardInfo from = new QuavaRen.CCardInfo();
        from.m_index = cardItem.CardInfo.m_index;
        from.m_templateID = 0;

        // The target descriptor has index 0 and carries the card's template and level.
        QuavaRen.CCardInfo to = new QuavaRen.CCardInfo();
        to.m_index = 0;
        to.m_templateID = cardItem.CardInfo.m_templateID;
        to.m_level = cardItem.CardInfo.m_level;

        QuavaRen.CardInventory fromInventory = QuavaRen.CardInventory.Inventory;
        QuavaRen.CardInventory toInventory = QuavaRen.CardInventory.Equip;

        Singleton<VData>.Instance.AvatarInvenMng.MoveCard(fromInventory, from); // 인벤의 카드를 이동
        Singleton<VData>.Instance.AvatarInvenMng.MoveCard(toInventory, to);     // 장착의 빈칸으로 이동

        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");

        // fromInventory is fixed to Inventory and toInventory to Equip, so both this check and the
        // next one are true here, and both refresh messages are always sent.
        if (fromInventory == QuavaRen.CardInventory.Equip || toInventory == QuavaRen.CardInventory.Equip)
        {            
            UIStateManager.SendEventMessage("RefreshEquipCardList");
        }

        if (fromInventory == QuavaRen.CardInventory.Inventory || toInventory == QuavaRen.CardInventory.Inventory)
        {            
            UIStateManager.SendEventMessage("RefreshCardInvenList");
        }
        UIStateManager.SendEventMessage("CardMoveEvent");

        // The same from object is reused for the last two calls, now with index 0 and template 0.
        // These calls run after the refresh messages have been sent.
        from.m_index = 0;

        // 로직 상으로만 인벤 이동
        Singleton<VData>.Instance.AvatarInvenMng.MoveCard(fromInventory, from); //  장착 → 인벤
        Singleton<VData>.Instance.AvatarInvenMng.MoveCard(toInventory, from);   // 인벤 → 장착
    }
}
