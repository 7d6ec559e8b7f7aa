/*
 * Finds the chapter map panel and takes the first child of its WrapContent as the chapter page. It
 * focuses that page's first chapter button and its "TutorialRect" child. A tap on the button calls
 * TutorialFocus.Next, and "NextTutorialFocus" removes the focus and moves to scenario page 05.
 */
using UnityEngine;

public class ScenarioTutorialStatePage04 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform focusWidget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "ChaptermapPanel");
		if (IsNullOrStop(focusWidget)) {
			return;
		}

		ChaptermapManager chapterMapManager = focusWidget.GetComponent<ChaptermapManager>();
		if (IsNullOrStop(chapterMapManager)) {
			return;
		}

		// ChildrenList[0] is the wrapped child at the first position, and it must carry a
		// ChaptermapPage component for the step to continue.
		ChaptermapPage currentChapterMapPage = chapterMapManager.WrapContent.ChildrenList[0].GetComponent<ChaptermapPage>();
		if (IsNullOrStop(currentChapterMapPage)) {
			return;
		}

		// The first chapter button is the one the player is led to tap.
		Transform focusWidget2 = currentChapterMapPage.ChapterButtons[0].transform;
		if (IsNullOrStop(focusWidget2)) {
			return;
		}

		Transform tutorialRect = GameUtility.FindChild(focusWidget2, "TutorialRect");
		if (IsNullOrStop(tutorialRect)) {
			return;
		}
		
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// Both transforms are highlighted and accept touches, but only a click on the button
		// itself calls Next.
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage05));
		}
	}
}
