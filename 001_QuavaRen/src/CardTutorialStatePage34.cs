/*
 * Focuses the fourth button of the card description popup so that the player presses it to equip
 * the card. Play finds the popup under PanelNGUI2, including inactive objects. It then
 * range-checks index 3 of the popup's Buttons and points every focus step at that button. When
 * NextTutorialFocus arrives, OnEvent removes the focus and advances to CardTutorialStatePage35.
 */
using UnityEngine;

/** 
 @brief 카드 장착 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage34 : CardTutorialBaseState
{    
    public CardTutorialStatePage34()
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
        CardDescriptionPopup cardDesPopup = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardDescriptionPopup>(true);
        if (IsNullOrStop<CardDescriptionPopup>(cardDesPopup) == true)
        {
            return;
        }
        // Index 3 is the fourth entry, so Buttons needs at least four elements for the code below
        // to run.
        if (OutOfRangOrStop(3, cardDesPopup.Buttons) == true)
        {
            return;
        }

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { cardDesPopup.Buttons[3].transform })
            .SetProtectorRectangle(new Transform[] { cardDesPopup.Buttons[3].transform })
            .AddFocusEffectRectangle(new Transform[] { cardDesPopup.Buttons[3].transform })
            .SetFocusTouch(new Transform[] { cardDesPopup.Buttons[3].transform })
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, new Transform[] { cardDesPopup.Buttons[3].transform });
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage35));
        }
    }
}
