/*
 * Focuses the close button of the card-open effect on the second NGUI panel and waits for a tap.
 * The tap calls TutorialFocus.Next, and the "NextTutorialFocus" handler removes the focus and
 * moves to Page08.
 */
using UnityEngine;

public class CardTutorialStatePage07 : CardTutorialBaseState
{   // X-1-1. 정수획득후 페이지닫기 버튼 안내
    public override void Play()
    {
        base.Play();

        // Passing true also finds the effect while it is inactive, and Play stops if no effect
        // exists.
        CardOpenEffect	OpenEffect = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardOpenEffect>(true);
		if (IsNullOrStop(OpenEffect))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
			.SetFocusObject(new Transform[] { OpenEffect.CloseBtn.transform })
			.SetProtectorRectangle(new Transform[] { OpenEffect.CloseBtn.transform })
			.AddFocusEffectRectangle(new Transform[] { OpenEffect.CloseBtn.transform })
			.SetFocusTouch(new Transform[] { OpenEffect.CloseBtn.transform })
			.AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), OpenEffect.CloseBtn.transform);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage08));
        }
    }
}
