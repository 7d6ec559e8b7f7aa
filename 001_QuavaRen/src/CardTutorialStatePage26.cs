/*
 * Highlights the second card slot in the first line of the inventory card list and waits for the
 * player to touch it. Play looks up the inventory panel, its first card line and that line's slot
 * at index 1, then builds a focus whose touch area is the slot's round sprite. Touching the slot
 * invokes TutorialFocus.Next. When the NextTutorialFocus message arrives, OnEvent removes the
 * focus and hands control to CardTutorialStatePage27.
 */
using UnityEngine;

/** 
 @brief 카드 강화 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage26 : CardTutorialBaseState
{
    public CardTutorialStatePage26()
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

        // Passing true to GetComponentInChildren makes the search include inactive objects, so the
        // panel is found even when it is hidden.
        InvenPanelManager invenPanelManager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop<InvenPanelManager>(invenPanelManager) == true)
        {
            return;
        }
        // 카드리스트의 첫번째 카드 슬롯
        Transform getTransForm = invenPanelManager.PnListCard.ListSlots.ChildrenList[0];
        if (IsNullOrStop<Transform>(getTransForm) == true)
        {
            return;
        }

        InvenCardLine cardLine = getTransForm.GetComponent<InvenCardLine>();
        if (IsNullOrStop<InvenCardLine>(cardLine) == true)
        {
            return;
        }
        // Slot index 1 is read on the next line, so it is range-checked first.
        if (OutOfRangOrStop(1, cardLine.GetSlots) == true)
        {
            return;
        }
        CardSlot item = cardLine.GetSlots[1];
        if (IsNullOrStop<CardSlot>(item) == true)
        {
            return;
        }
        if (IsNullOrStop(item.SprRound) == true)
        {
            return;
        }

        TutorialManager.Instance.CreateTutorialFocus();
        // The round sprite is the touch area, while the click callback is bound to the slot's own
        // transform.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { item.SprRound.cachedTransform, item.transform })
            .SetProtectorRectangle(new Transform[] { item.SprRound.cachedTransform })
            .AddFocusEffectRectangle(new Transform[] { item.SprRound.cachedTransform })
            .SetFocusTouch(new Transform[] { item.SprRound.cachedTransform })
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, new Transform[] { item.transform });
    }

    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Other messages go only to the base handler, so this state stays active until the focus
        // advances.
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage27));
        }
    }
}
