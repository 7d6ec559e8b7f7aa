/*
 * Plays the current tutorial talk, then on "NextTutorialTalk" hides it and moves the owning
 * tutorial player to raid page 06.
 */
using UnityEngine;

public class RaidTutorialStatePage05 : RaidTutorialBaseState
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage06));
		}
	}
}
