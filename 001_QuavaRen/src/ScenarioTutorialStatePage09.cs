/*
 * Highlights the "WidgetMonster" widget for two seconds, then lets a timer call
 * TutorialFocus.Next. On "NextTutorialFocus" the focus is removed and scenario page 10 follows.
 */
using UnityEngine;

public class ScenarioTutorialStatePage09 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform tutorialWidget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "WidgetMonster");
		if (IsNullOrStop(tutorialWidget)) {
			return;
		}
		
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// Like page 07, there is no focus object and no touch area; the 2.0 second timer is the
		// only path to Next.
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage10));
		}
	}
}
