/*
 * Highlights "BtnCombat" and waits for it to be tapped. On "NextTutorialFocus" it removes both the
 * talk and the focus before moving to scenario page 12.
 */
using UnityEngine;

public class ScenarioTutorialStatePage11 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform focusWidget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "BtnCombat");
		if (IsNullOrStop(focusWidget)) {
			return;
		}

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(focusWidget)
			.SetProtectorRectangle(focusWidget)
			.AddFocusEffectRectangle(focusWidget)
			.SetFocusTouch(focusWidget)
			.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, focusWidget);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		if (msg.Msg == "NextTutorialFocus") {
			// The talk is removed here, not just hidden, because page 12 creates a new talk once
			// the dungeon battle starts.
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialTalk();
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage12));
		}
	}
}
