/*
 * Challenge tower UI states built on the dungeon UI states. Ready, ResultFalied and Running mostly
 * forward to their base class. Running also logs the screen name and can show a countdown.
 * ResultSucceed runs a three-step chain. The next-stage click sends REQ_ChallengeList. The
 * RES_ChallengeList reply then sends REQ_ChallengeStageStart with the tower index and current
 * stage from VData. The RES_ChallengeStageStart reply switches the game state to
 * ChallengeTower_ReRunning.
 */
using UnityEngine;
using Nettention.Proud;

public class ChallengeTowerUI_Ready : DungeonUI_Ready
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{


		base.OnUpdate();

	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}


}



public class ChallengeTowerUI_ResultFalied : DungeonUI_ResultFalied
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}






public class ChallengeTowerUI_ResultSucceed : DungeonUI_ResultSucceed
{
	/// <summary>
	/// Stops repeated next-stage clicks from sending more than one list request. SetParams resets
	/// it each time the state is parameterized, which allows a new request in that run.
	/// </summary>
	bool IsSendNextStage = false;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		IsSendNextStage = false;
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// Only the click sends a request. Each later step in the chain is triggered by the server
		// reply to the step before it.
		if (msg.Msg == "OnClickNextStage")
		{
			if (IsSendNextStage == false)
			{
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ChallengeList
				(
					  HostID.HostID_Server,
					  RmiContext.ReliableSend
					, Singleton<VData>.Instance.Player.accountIndex
					, Singleton<VData>.Instance.Player.index
				);
				IsSendNextStage = true;
			}
		}
		else if (msg.Msg == "RES_ChallengeList")
		{
            // The tower index and GetCurrentLevelStage are read when the list response arrives,
            // not when the player clicked.
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ChallengeStageStart
			(
				HostID.HostID_Server,
				RmiContext.ReliableSend
				, Singleton<VData>.Instance.Player.accountIndex
				, Singleton<VData>.Instance.Player.index
				, Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex
				, Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage()
			);
		}
		else if (msg.Msg == "RES_ChallengeStageStart")
		{
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(ChallengeTower_ReRunning));
		}
	}
}




public class ChallengeTowerUI_Running : DungeonUI_Running
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LogScreen("ChallengeTower");
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}


	/// <summary>
	/// Shows the countdown effect only for a positive timer. A timer of zero or below displays
	/// nothing.
	/// </summary>
	protected void OnStartSync(EventMessageEx msg)
	{
		int timer = msg.GetInParam<int>(0);

		if (timer > 0)
		{
			UIManager.getinstance.ShowCountEffect(timer);
		}
	}
}
