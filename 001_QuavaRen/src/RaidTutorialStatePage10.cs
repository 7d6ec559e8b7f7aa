/*
 * Highlights "TutorialDifficultyRect" inside the raid entry panel for two seconds. A timer then
 * calls TutorialFocus.Next, and on "NextTutorialFocus" the focus is removed and raid page 11
 * follows.
 */
using UnityEngine;

public class RaidTutorialStatePage10 : RaidTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform frame = GameUtility.FindChild(UIManager.getinstance.PanelNGUI2.transform, @"RaidEnterPanel");
		if (IsNullOrStop(frame)) {
			return;
		}

		// "DungeonInfoFrameRight" serves only as a presence check; the step stops if it is absent,
		// but nothing from it is focused.
		Transform tabInfo = GameUtility.FindChild(frame, @"DungeonInfoFrameRight");
		if (IsNullOrStop(tabInfo)) {
			return;
		}
		
		// The difficulty rect is searched under the whole panel frame, not under the right info
		// frame.
		Transform counter = GameUtility.FindChild(frame, @"TutorialDifficultyRect");
		if (IsNullOrStop(counter)) {
			return;
		}
		
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// There is no touch target, so the 2.0 second timer alone leads to Next.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(counter)
			.SetProtectorRectangle(counter)
			.AddFocusEffectRectangle(counter)
			.SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2.0f);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage11));
		}
	}
}
