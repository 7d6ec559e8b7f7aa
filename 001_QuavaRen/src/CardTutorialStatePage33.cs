/*
 * Highlights the first card slot in the first line of the inventory card list, which is the
 * upgraded card after the preceding pages. Play resolves the inventory panel, that line and its
 * slot at index 0, then focuses the slot's round sprite. Touching the slot invokes
 * TutorialFocus.Next. When NextTutorialFocus arrives, OnEvent removes the focus and moves on to
 * CardTutorialStatePage34.
 */
using UnityEngine;

/** 
 @brief 카드 장착 강조 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage33 : CardTutorialBaseState
{
    public CardTutorialStatePage33()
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
        // Reads the slot at index 0. Page26 uses index 1 in the same line.
        CardSlot item = cardLine.GetSlots[0];
        if (IsNullOrStop<CardSlot>(item) == true)
        {
            return;
        }
        if (IsNullOrStop(item.SprRound) == true)
        {
            return;
        }

        // The focus setup is the same as Page26's: the round sprite takes the touch, while the
        // click callback is bound to the slot transform.
        TutorialManager.Instance.CreateTutorialFocus();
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

        // Removing the focus before changing state keeps the next page from stacking a second
        // overlay on this one.
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage34));
        }
    }
}
