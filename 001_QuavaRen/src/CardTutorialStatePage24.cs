/*
 * Focuses one button in the card description popup and waits for a tap. The popup is searched on
 * the second NGUI panel, including inactive objects. Play stops if the popup is missing or its
 * Buttons are null or empty. The chosen button is the touch, shield and highlight area, and its
 * click callback leads through "NextTutorialFocus" to Page25.
 */
using UnityEngine;

// X-15-1. 
public class CardTutorialStatePage24 : CardTutorialBaseState
{   
    public override void Play()
    {
        base.Play();

        CardDescriptionPopup Popup = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardDescriptionPopup>(true);
        if (IsNullOrStop(Popup))
            return;

        if (IsNullOrEmptyOrStop(Popup.Buttons))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // Precondition: Buttons holds at least two entries, because index 1 is read throughout the
        // chain.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
                .SetFocusObject(new Transform[] { Popup.Buttons[1].transform })
                .SetProtectorRectangle(new Transform[] { Popup.Buttons[1].transform })
                .AddFocusEffectRectangle(new Transform[] { Popup.Buttons[1].transform })
                .SetFocusTouch(new Transform[] { Popup.Buttons[1].transform })
                .AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), Popup.Buttons[1].transform);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage25));
        }
    }
}
