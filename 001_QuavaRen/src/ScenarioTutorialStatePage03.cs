/*
 * Finds the world map panel and focuses the first button on its current page, together with that
 * button's "TutorialRect" child. A tap on the button calls TutorialFocus.Next, and
 * "NextTutorialFocus" removes the focus and moves to scenario page 04.
 */
using UnityEngine;

public class ScenarioTutorialStatePage03 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform focusWidget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "WorldmapPanel");
		if (IsNullOrStop(focusWidget)) {
			return;
		}

		WorldmapManager worldMapMaanger = focusWidget.GetComponent<WorldmapManager>();
		if (IsNullOrStop(worldMapMaanger)) {
			return;
		}

		// Index 0 picks the first world map button of the current page; the rest of the step
		// depends on it.
		Transform focusWidget2 = worldMapMaanger.CurrentWorldMapPage.WorldmapBtns[0].transform;
		if (IsNullOrStop(focusWidget2)) {
			return;
		}

		Transform tutorialRect = GameUtility.FindChild(focusWidget2, "TutorialRect");
		if (IsNullOrStop(tutorialRect)) {
			return;
		}

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// Both the button and its TutorialRect are highlighted and touchable, but the click
		// callback is attached to the button alone.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(focusWidget2, tutorialRect)
			.SetProtectorRectangle(focusWidget2, tutorialRect)
			.AddFocusEffectRectangle(focusWidget2, tutorialRect)
			.SetFocusTouch(focusWidget2, tutorialRect)
			.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, focusWidget2);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage04));
		}
	}
}
