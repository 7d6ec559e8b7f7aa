/*
 * Waits through the move into battle. On "StartLodingState" it clears any focus, and on
 * "StartDungeonBattle" it sets up the battle talk. On "NextTutorialTalk" it hides the talk and
 * goes to scenario page 13.
 */
using UnityEngine;

public class ScenarioTutorialStatePage12 : ScenarioTutorialBaseState
{
	/// <summary>
	/// Prepares the battle for the tutorial. It shows the default control sprite, makes the avatar
	/// half-invincible, locks popup closing, recreates the talk from CurrentTalkCode and turns off
	/// player input. The base state's "CompleteTutorial" branch reverses these settings.
	/// </summary>
	private void PlayTalk()
	{
		MonoSingleton<GameUIManger>.Instance.RenewalControlTypeSprite(ControlType.Default);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetHalfInvincible(true, "Tutorial");
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialTalk(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CurrentTalkCode);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();

		OwnerTutorialPlayer.SetInput(false);
	}
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		if (msg.Msg == "NextTutorialTalk") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage13));
		}
		else if (msg.Msg == "StartLodingState") {
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
		}
		else if (msg.Msg == "StartDungeonBattle") {
			PlayTalk();
		}
	}
}
