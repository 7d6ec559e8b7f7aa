/*
 * Walks the player through a scripted card upgrade that changes the inventory data on the client.
 * Play focuses the SprUpgradeBtn child of the upgrade popup. When NextTutorialFocus arrives,
 * OnEvent removes the focus and runs NextTutorialCardUpgrade, which edits AvatarInvenMng,
 * refreshes the card list and starts the upgrade effect. A later TutorialCardUpgradeEffectEnd
 * message locks popup closing and jumps to CardTutorialStatePage32. Page31 is not used.
 */
using UnityEngine;
using System.Collections.Generic;

/** 
 @brief 카드 강화 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage30 : CardTutorialBaseState
{    
    public CardTutorialStatePage30()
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
        CardUpgradePopup cardUpgradePopup = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardUpgradePopup>(true);
        if (IsNullOrStop<CardUpgradePopup>(cardUpgradePopup) == true)
        {
            return;
        }
        // The button is located by its child name, and the null check here is a plain comparison,
        // not IsNullOrStop.
        Transform getTransForm = GameUtility.FindChild(cardUpgradePopup.transform, "SprUpgradeBtn");
        if (getTransForm == null)
        {
            return;
        }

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
            NextTutorialCardUpgrade();
        }
        else if (msg.Msg == "TutorialCardUpgradeEffectEnd") // 강화 연출이 끝난 시점에 처리됨.
        {
            // Setting this lock to true keeps the upgrade popup open for the next page, which
            // closes it itself.
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", new object[] { true });
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage32));
        }
    }

    /// <summary>
    /// Treats the card with m_index 1 as the card being upgraded and the card with m_index 2 as the
    /// material. If any lookup fails it returns before the inventory is touched, so no upgrade
    /// effect starts.
    /// </summary>
    private void NextTutorialCardUpgrade()
    {
        InvenPanelManager invenPanelManager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop<InvenPanelManager>(invenPanelManager) == true)
        {
            return;
        }

        CardUpgradePopup cardUpgradePopup = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardUpgradePopup>(true);
        if (IsNullOrStop<CardUpgradePopup>(cardUpgradePopup) == true)
        {
            return;
        }

        List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenCardListPanel.TapState.All);
        if (IsNullOrEmptyOrStop(cardList) == true)
        {
            return;
        }

        // List.Find returns null when no card matches, and the next check catches that.
        ItemCard cardItem_1 = cardList.Find((cardData) => { return cardData.CardInfo.m_index == 1; });
        if (IsNullOrStop(cardItem_1) == true)
        {
            return;
        }

        ItemCard cardItem_2 = cardList.Find((cardData) => { return cardData.CardInfo.m_index == 2; });
        if (IsNullOrStop(cardItem_2) == true)
        {
            return;
        }

        // Card 1 is removed under the index of the P_Item built from its info, then added back
        // from its own CardInfo.
        P_Item copy = NetworkManager.GetPCard(cardItem_1.CardInfo);
        Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, copy.m_index);
        Singleton<VData>.Instance.AvatarInvenMng.AddInvenCard(eINVENTORY.INVEN_CARD, cardItem_1.CardInfo);

        // 인덱스가 큰 파트너 재료를 제거
        Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, cardItem_2.CardInfo.m_index);

        // 리스트 갱신
        if (invenPanelManager.PnListCard != null)
        {
            // The refresh takes the popup as an argument and runs before the effect starts.
            invenPanelManager.PnListCard.RefreshList(cardUpgradePopup);
        }
        cardUpgradePopup.StartUpgradeEffect(cardItem_1.CardInfo, QuavaRen.CardInventory.Inventory);
    }
}
