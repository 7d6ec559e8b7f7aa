/*
 * Highlights the "WidgetStat" widget for two seconds, then lets a timer call TutorialFocus.Next.
 * On "NextTutorialFocus" the focus is removed and scenario page 08 follows.
 */
using UnityEngine;

public class ScenarioTutorialStatePage07 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform tutorialWidget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "WidgetStat");
		if (IsNullOrStop(tutorialWidget)) {
			return;
		}
		
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// No SetFocusObject or touch area is set, unlike the tap pages, so only the rectangle and
		// effect show, and the 2.0 second timer moves on.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetProtectorRectangle(tutorialWidget)
			.AddFocusEffectRectangle(tutorialWidget)
			.SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2.0f);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage08));
		}
	}
}
