/*
 * Monster spawn state. On entry it announces the spawn, rebinds the animator, and plays the spawn
 * animation, or idle for destroyable objects. It then shows the unit and adds timed NoBrain and
 * Invincible events. It stays in this state until the animation completes while GameMain is valid
 * and no boss spawn is starting, then moves to Ready.
 */
using UnityEngine;

using RandData = SpawnMngr.RandData;
using MonsterData = SpawnMngr.RandData.MonsterData;

public class MonsterCtrlState_Spawn : CharCtrlState_Spawn
{
	//===============================================================
	public MonsterCtrlState_Spawn()
		: base()
	{	}
	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		//---------------------------------
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		//---------------------------------
        GameStateManager.SendEventMessage("SpawnMonster", Owner);

		estateCode eCode = estateCode.SPAWN;

		if(IsDestroyableObject())
		{
			eCode = estateCode.IDLE;
		}

		Owner.gameObject.GetComponent<Animator>().Rebind();	// 진행 애니메이션(Spawn) 초기화를 방지한다
		RunStateCommand(eCode, true);
		Owner.SetVisible(true);

		SetEvent();
	}

	protected bool IsDestroyableObject()
	{
		MonsterUnit mu = Owner as MonsterUnit;

		return mu != null && mu.MobStatus.IsDestroyableObject();
	}

	protected void SetEvent()
	{
		// Global config values are scaled by 0.01, so a spawn wait of 150 gives 1.5. That value is
		// added to the monster's own wait time for NoBrainEvent.
		float GlobalSpawnWaitTime = Singleton<VData>.Instance.GlobalConfig.spawn_Wait_Time * 0.01f;
		float MonsterWaitTime = (OwnerStatus as MonsterStatus).GetWaitTime();	// spawn되고 idle 상태 지속 시간 (단위 : 초)
		float InvincibleTime = Singleton<VData>.Instance.GlobalConfig.invincible * 0.01f;

		Owner.RemoveAddEvent(typeof(NoBrainEvent), GlobalSpawnWaitTime + MonsterWaitTime);
		Owner.RemoveAddEvent(typeof(InvincibleEvent), InvincibleTime);
	}

	//===============================================================
	protected override void SetNextState()
	{

	}
	
	//===============================================================
	/// <summary>
	/// Spawn 상태
	/// </summary>
	public override void OnUpdate()
	{
		base.OnUpdate();
		//---------------------------------
		if(Owner.IsCompletedAnim() && MonoSingleton<GameMain>.IsValid() && !MonoSingleton<GameMain>.Instance.GetIsBossSpawnStart)
		{
			// This is the only way out of Spawn. While a boss spawn is starting, or GameMain is
			// not valid, the monster stays here even after its animation ends.
			SetNextState(typeof(MonsterCtrlState_Ready));
		}
	}
	

}
