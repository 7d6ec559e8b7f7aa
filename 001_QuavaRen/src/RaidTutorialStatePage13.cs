/*
 * Plays the current talk and advances to raid page 14 on "NextTutorialTalk" without hiding the
 * talk first.
 */
using UnityEngine;

public class RaidTutorialStatePage13 : RaidTutorialBaseState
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage14));
		}
	}
}
