/*
 * Highlights the button under the "Raid" widget in the first NGUI panel. It waits for that button
 * to be tapped, and on "NextTutorialFocus" it removes the focus and advances to raid page 07.
 */
using UnityEngine;

public class RaidTutorialStatePage06 : RaidTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform widget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Raid");
		// When either lookup fails, Play returns before any focus is created, so this step never
		// shows a highlight.
		if (IsNullOrStop(widget)) {
			return;
		}

		Transform button = GameUtility.FindChild(widget, @"Btn");
        if (IsNullOrStop(button)) {
			return;
		}
		
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// The widget and button are both passed as focus objects, but only the button gets the
		// rectangle, the touch area and the click callback that calls TutorialFocus.Next.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(widget, button)
			.SetProtectorRectangle(button)
			.AddFocusEffectRectangle(button)
			.SetFocusTouch(button)
			.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, button);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage07));
		}
	}
}
