/*
 * Highlights the two cost entries and the requirement rect of the raid entry panel together for
 * two seconds. A timer then calls TutorialFocus.Next, and on "NextTutorialFocus" the focus is
 * removed and raid page 13 follows.
 */
using UnityEngine;

public class RaidTutorialStatePage12 : RaidTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform frame = GameUtility.FindChild(UIManager.getinstance.PanelNGUI2.transform, "RaidEnterPanel");
		if (IsNullOrStop(frame)) {
			return;
		}

		// This lookup only gates the step; its result is not focused.
		Transform tabInfo = GameUtility.FindChild(frame, "DungeonInfoFrameRight");
		if (IsNullOrStop(tabInfo)) {
			return;
		}

		// All three targets are searched under the panel frame; if any one is missing, no focus
		// appears at all.
		Transform cost = GameUtility.FindChild(frame, "Cost_1");
		if (IsNullOrStop(cost)) {
			return;
		}
		
		Transform owner = GameUtility.FindChild(frame, "Cost_2");
		if (IsNullOrStop(owner)) {
			return;
		}
		
		Transform countRect = GameUtility.FindChild(frame, "TutorialReqRect");
		if (IsNullOrStop(countRect)) {
			return;
		}

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// The three transforms share one focus, and with no touch target the 2.0 second timer
		// drives the step forward.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(cost, owner, countRect)
			.SetProtectorRectangle(cost, owner, countRect)
			.AddFocusEffectRectangle(cost, owner, countRect)
			.SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2.0f);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage13));
		}
	}
}
