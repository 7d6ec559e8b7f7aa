/// <summary>
/// Shows the talk's next line when played. NextTutorialTalk moves to Page05 without hiding the talk
/// window.
/// </summary>
public class BattleTutorialStatePage04 : BattleTutorialBaseState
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage05));
		}
	}
}
