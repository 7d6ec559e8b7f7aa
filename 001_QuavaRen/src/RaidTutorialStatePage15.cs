/*
 * Plays the last raid talk, and on "NextTutorialTalk" removes the talk and sends
 * "CompleteRaidTutorial" to CutsceneManager instead of choosing a next state.
 */
using UnityEngine;

public class RaidTutorialStatePage15 : RaidTutorialBaseState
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
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialTalk();
			CutsceneManager.SendEventMessage(
				"CompleteRaidTutorial"
				);
		}
	}
}
