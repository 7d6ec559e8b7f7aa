/// <summary>
/// Closes town popups at once before the base Play, then shows the talk's next line. On
/// NextTutorialTalk it hides the talk and moves to Page03.
/// </summary>
public class BattleTutorialStatePage02 : BattleTutorialBaseState
{
	public override void Play()
	{
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CloseAllPopupTownAndToggle(0f);
		base.Play();
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialTalk")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage03));
		}
	}
}
