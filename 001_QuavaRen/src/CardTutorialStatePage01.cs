/// <summary>
/// First card tutorial page, reached from the start state on OpenTutorialDungeonClear. It focuses
/// the first button in the victory panel's button frame (the panel is found even while inactive)
/// and registers the click callback. NextTutorialFocus removes the focus and moves to Page02. If
/// the panel, its button list or the button is missing, no focus is set.
/// </summary>
public class CardTutorialStatePage01 : CardTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		VictoryManager componentInChildren = UIManager.getinstance.PanelNGUI1.transform.GetComponentInChildren<VictoryManager>(includeInactive: true);
		if (!IsNullOrStop(componentInChildren) && !IsNullOrEmptyOrStop(componentInChildren.BasicFrame.ButtonFrame.Buttons))
		{
			UnityEngine.Transform transform = componentInChildren.BasicFrame.ButtonFrame.Buttons[0].transform;
			if (!IsNullOrStop(transform))
			{
				MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
				MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel.SetFocusObject(transform).SetProtectorRectangle(transform).AddFocusEffectRectangle(transform)
					.SetFocusTouch(transform)
					.AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transform);
			}
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialFocus")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage02));
		}
	}
}
