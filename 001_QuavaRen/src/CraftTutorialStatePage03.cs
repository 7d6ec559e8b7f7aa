/*
 * Points the player at the bag menu in the town UI. Play finds the child named Bag under
 * PanelNGUI1 and the first UIWidget inside it. It focuses the widget and makes it the touch area.
 * The click callback is bound to the Bag transform itself. When NextTutorialFocus arrives, OnEvent
 * removes the focus and advances to CraftTutorialStatePage04.
 */
using UnityEngine;

/** 
 @brief 스텟 강화 튜토리얼 State
 @date 2017.02.10
 */

public class CraftTutorialStatePage03 : CraftTutorialBaseState
{
    public CraftTutorialStatePage03()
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

        Transform bagMenuTransform = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Bag");
        if (IsNullOrStop<Transform>(bagMenuTransform) == true)
        {
            return;
        }
        // GetComponentInChildren also checks Bag itself, so the widget may sit on Bag or on one of
        // its descendants.
        UIWidget bagMenuBtn = bagMenuTransform.GetComponentInChildren<UIWidget>();
        if (IsNullOrStop<UIWidget>(bagMenuBtn) == true)
        {
            return;
        }

        // 포커싱
        TutorialManager.Instance.CreateTutorialFocus();
        // Both transforms are passed to SetFocusObject, but only the widget gets the protector,
        // the effect and the touch area.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { bagMenuBtn.cachedTransform, bagMenuTransform })
            .SetProtectorRectangle(new Transform[] { bagMenuBtn.cachedTransform })
            .AddFocusEffectRectangle(new Transform[] { bagMenuBtn.cachedTransform })
            .SetFocusTouch(new Transform[] { bagMenuBtn.cachedTransform })
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, new Transform[] { bagMenuTransform });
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage04));
        }
    }
}
