/*
 * Shows the gauge-and-level widget of the card upgrade info frame for two seconds without taking
 * any input. Play looks up the frame under PanelNGUI2 and focuses the widget, with no touch
 * target. A two-second timer then calls TutorialFocus.Next. When NextTutorialFocus arrives,
 * OnEvent removes the focus and moves on to CardTutorialStatePage29.
 */
using UnityEngine;

/** 
 @brief 카드 강화 타입 선택 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage28 : CardTutorialBaseState
{    
    public CardTutorialStatePage28()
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
        CardUpgradeInfoFrame cardUpgradeInfoFrame = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardUpgradeInfoFrame>(true);
        if (IsNullOrStop(cardUpgradeInfoFrame) == true)
        {
            return;
        }

        TutorialManager.Instance.CreateTutorialFocus();
        // No SetFocusTouch or touch callback is set here, so the timer is the only call to Next
        // that this chain sets up.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { cardUpgradeInfoFrame.WidgetTutorialGaugeAndLevel.cachedTransform })
            .SetProtectorRectangle(new Transform[] { cardUpgradeInfoFrame.WidgetTutorialGaugeAndLevel.cachedTransform })
            .AddFocusEffectRectangle(new Transform[] { cardUpgradeInfoFrame.WidgetTutorialGaugeAndLevel.cachedTransform })
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 2.0f);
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage29));
        }
    }
}
