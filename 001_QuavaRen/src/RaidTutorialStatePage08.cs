/*
 * Highlights every RaidEnterTab under "FrameLeft" of the raid entry panel, without taking input,
 * for two seconds. After that a timer calls TutorialFocus.Next, and on "NextTutorialFocus" the
 * focus is removed and raid page 09 follows.
 */
using System.Collections.Generic;
using UnityEngine;

public class RaidTutorialStatePage08 : RaidTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform frame = GameUtility.FindChild(UIManager.getinstance.PanelNGUI2.transform, @"RaidEnterPanel");
		if (IsNullOrStop(frame)) {
			return;
		}

		Transform subFrame = GameUtility.FindChild(frame, @"FrameLeft");
		if (IsNullOrStop(subFrame)) {
			return;
		}

		RaidEnterTab[] tabs = subFrame.GetComponentsInChildren<RaidEnterTab>();
		if (IsNullOrStop(tabs)) {
			return;
		}

		// Every tab is reset with SetActiveSelect(-1) before its transform is gathered, so all
		// tabs are shown in the same state while they are highlighted.
		List<Transform> transforms = new List<Transform>();
		foreach (RaidEnterTab tab in tabs) {
			tab.SetActiveSelect(-1);
			transforms.Add(tab.transform);
		}
		Transform[] focusTransforms = transforms.ToArray();

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// Nothing here is touchable: RemoveButtonFunction is applied to the tabs, and the 2.0
		// second timer is the only way to reach Next.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(focusTransforms)
			.SetProtectorRectangle(focusTransforms)
			.AddFocusEffectRectangle(focusTransforms)
			.RemoveButtonFunction(focusTransforms)
			.SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2.0f);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage09));
		}
	}
}
