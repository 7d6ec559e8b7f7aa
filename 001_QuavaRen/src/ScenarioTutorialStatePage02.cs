/*
 * Highlights the first UISprite under the "Adventure" widget and waits for it to be tapped. On
 * "NextTutorialFocus" it removes the focus and advances to scenario page 03.
 */
using UnityEngine;

public class ScenarioTutorialStatePage02 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		Transform widget = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Adventure");
		if (IsNullOrStop(widget)) {
			return;
		}

		// The button is whatever UISprite GetComponentInChildren returns first under the widget,
		// so the hierarchy order decides which sprite is focused.
		UISprite button = widget.GetComponentInChildren<UISprite>();
		if (IsNullOrStop(button)) {
			return;
		}

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		// The sprite's cachedTransform is used as the focus object, the rectangle, the touch area
		// and the click target alike.
		MonoSingletonWithCreateDontDestory<TutorialManager>
			.Instance.TutorialFocus.FocusPanel.SetFocusObject(button.cachedTransform)
			.SetProtectorRectangle(button.cachedTransform)
			.AddFocusEffectRectangle(button.cachedTransform)
			.SetFocusTouch(button.cachedTransform)
			.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, button.cachedTransform);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);		
		
		if (msg.Msg == "NextTutorialFocus") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage03));
		}
	}
}
