/*
 * Last battle tutorial page. It focuses the back button of the first NGUI panel. When
 * NextTutorialFocus arrives, it removes both the focus and the talk window.
 */
using UnityEngine;

public class BattleTutorialStatePage10 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		Transform transform = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "btn_back");
		if (!IsNullOrStop(transform))
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel.SetFocusObject(transform).SetProtectorRectangle(transform).AddFocusEffectRectangle(transform)
				.SetFocusTouch(transform)
				.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transform);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialFocus")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialTalk();
			// No next state is set here. The tutorial ends by sending CompleteBattleTutorial, the
			// message name the base state answers with a non-skip completion report to the server.
			CutsceneManager.SendEventMessage("CompleteBattleTutorial");
		}
	}
}
