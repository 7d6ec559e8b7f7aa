/*
 * Base state for the scenario tutorial pages. It handles three messages shared by every page,
 * along with whatever the base TutorialBaseState handles. Skip and scenario completion set
 * TutorialManager.IsSkip and report the current table index to the server, with a flag that is
 * true for skip. Tutorial completion undoes the battle-time settings applied in page 12.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScenarioTutorialBaseState : TutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		switch (msg.Msg) {
		// A skip marks the manager as skipped, sends REQ_TutorialCheck with true through a
		// reliable send, and logs a skip event.
		case "SkipTutorial":
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = true;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, true);
			TapjoyManager.TrackEvent("Tutorial", "Combat II Tut", "Skip");
			break;
		// Normal completion clears IsSkip and reports the same table index with false.
		case "CompleteScenarioTutorial":
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = false;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, false);
			break;
		// Puts the battle back to normal: monsters think again, controls and sprite return to the
		// player's chosen type, popups can close again, and the avatar loses the
		// half-invincibility page 12 gave it.
		case "CompleteTutorial":
			SetMonsterNoBrain(false);
			// GameUIManger may not exist, so the control restore runs only when IsValid reports it
			// present.
			if (MonoSingleton<GameUIManger>.IsValid()) {
				MonoSingleton<GameUIManger>.Instance.ControlModeChange(MonoSingleton<GameUIManger>.Instance.ControlType);
				MonoSingleton<GameUIManger>.Instance.RenewalControlTypeSprite();
			}
			UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetHalfInvincible(false, "Tutorial");
			TapjoyManager.TrackEvent("Tutorial", "Combat II Tut", "Complete");
			// SetInput(true) reverses the SetInput(false) from page 12's PlayTalk.
			if (OwnerTutorialPlayer != null) {
				OwnerTutorialPlayer.SetInput(true);
			}
			break;
		}
	}

	/// <summary>
	/// Applies the same no-brain flag, tagged "tutorial", to every monster in
	/// TutorialManager.SpawnMonsterList.
	/// </summary>
	protected void SetMonsterNoBrain(bool noBrain)
	{
		List<MonsterUnit> monsterList = MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.SpawnMonsterList;
		// The loop is skipped when GameUtility.OutOfRange reports index 0 as out of range for the
		// list.
		if (!GameUtility.OutOfRange(0, monsterList)) {
			for (int i = 0; i < monsterList.Count; ++i) {
				monsterList[i].SetNoBrain(noBrain, "tutorial");
			}
		}
	}
}
