/*
 * Focuses the "btn_back" child of the first NGUI panel and moves to Page10 once the tap produces
 * "NextTutorialFocus". That single transform is the focus object, the shield, the highlight and
 * the touch area. If the button is not found, IsNullOrStop ends Play and no focus panel is built.
 */
using UnityEngine;

// X-3-1. 가방 Quick 메뉴 안내
public class CardTutorialStatePage09 : CardTutorialBaseState
{   
    public override void Play()
    {
        base.Play();

         Transform BackButtonTarget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "btn_back");
         if (IsNullOrStop(BackButtonTarget))
                return;
         
         MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
         MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
                .SetFocusObject(new Transform[] { BackButtonTarget })
                .SetProtectorRectangle(new Transform[] { BackButtonTarget })
                .AddFocusEffectRectangle(new Transform[] { BackButtonTarget })
                .SetFocusTouch(new Transform[] { BackButtonTarget })
                .AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), BackButtonTarget);
    }
    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            // The overlay is removed before the state changes, so Page10's talk starts with no
            // focus panel present.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage10));
        }
    }
}
