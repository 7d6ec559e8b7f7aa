/*
 * Plays the current tutorial talk, then on "NextTutorialTalk" hides it and moves the owning
 * tutorial player to scenario page 11.
 */
using UnityEngine;

public class ScenarioTutorialStatePage10 : ScenarioTutorialBaseState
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
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage11));
		}
	}
}
