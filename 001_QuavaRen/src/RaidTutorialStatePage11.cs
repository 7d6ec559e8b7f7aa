/*
 * Plays the current tutorial talk, then on "NextTutorialTalk" hides it and moves the owning
 * tutorial player to raid page 12.
 */
using UnityEngine;

public class RaidTutorialStatePage11 : RaidTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "NextTutorialTalk") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage12));
		}
	}
}
