/// <summary>
/// Plays the talk's next line when entered. On NextTutorialTalk it hides TalkWnd and moves to
/// Page08, following the same pattern as Page05 and Page09.
/// </summary>
public class BattleTutorialStatePage07 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialTalk")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.TalkWnd.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage08));
		}
	}
}
