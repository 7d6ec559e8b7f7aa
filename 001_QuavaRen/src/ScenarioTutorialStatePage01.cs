/*
 * Opens the scenario tutorial. It locks popup closing, closes town popups over 0.4, builds the
 * talk from the current table's dialog index and plays it. On "NextTutorialTalk" it hides the talk
 * and goes to page 02.
 */
using UnityEngine;

public class ScenarioTutorialStatePage01 : ScenarioTutorialBaseState
{
	public override void Play()
	{
		base.Play();

		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CloseAllPopupTown(0.4f);
		// The talk object made here is reused by the later talk pages through PlayNow and Hide,
		// until page 11 removes it.
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		if (msg.Msg == "NextTutorialTalk") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage02));
		}
	}
}
