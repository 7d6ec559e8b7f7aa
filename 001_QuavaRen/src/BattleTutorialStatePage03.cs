/*
 * Highlights the Bag button in the first NGUI panel and waits for the player to press it.
 * NextTutorialFocus then removes the highlight and moves to Page04.
 */
using UnityEngine;

public class BattleTutorialStatePage03 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		Transform transform = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Bag");
		// If the Bag child or its widget is missing, Play returns before any focus or click
		// callback is registered.
		if (IsNullOrStop(transform))
		{
			return;
		}
		UIWidget componentInChildren = transform.GetComponentInChildren<UIWidget>();
		if (!IsNullOrStop(componentInChildren))
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
			// The widget's transform gets the mask, effect and touch area. The Bag transform is
			// also passed as a focus object and as the click target.
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel.SetFocusObject(componentInChildren.cachedTransform, transform).SetProtectorRectangle(componentInChildren.cachedTransform).AddFocusEffectRectangle(componentInChildren.cachedTransform)
				.SetFocusTouch(componentInChildren.cachedTransform)
				.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transform);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialFocus")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage04));
		}
	}
}
