using UnityEngine;

/// <summary>
/// Dying (params: the killing hit, the position to slide to): the unit drops its target, slides
/// where the hit sends it, plays DEATH and then lies dead (Death_Loop).
/// </summary>
public class CharCtrlState_Death : CharCtrlState
{
	protected SkillHitResult1 HitInfo = null;
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_Death()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		HitInfo = IsParamType<SkillHitResult1>(0) ? GetParam<SkillHitResult1>(0) : null;
		if (IsParamType<Vector3>(1))
		{
			Vector3 pos = GetParam<Vector3>(1);
			if (Owner.GetDistance(pos) > 0.01f)
				Owner.SetInterpolation(pos, 0.2f, 0.0f);
		}
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;

		if (!Owner.IsDied())
			Owner.SetDied();
		// the spawn groups count their dead (SpawnGroupState "DiedUnit": drop gold, clear); the
		// dungeon offers the defeat popup for the avatar ("DiedAvatar"), PvP its own revive and result
		GameStateManager.SendEventMessage("DiedUnit", Owner);
		if (Owner.IsAvatar && !DungeonManager.IsDungeon(DungeonType.PvP))
			GameStateManager.SendEventMessage("DiedAvatar");
		Owner.SetAttackTarget(null);
		Owner.SetMoveVelocity(Vector3.zero);
		RunStateCommand(GetStateCode(), true);
	}

	protected virtual estateCode GetStateCode()
	{
		return estateCode.DEATH;
	}

	protected virtual System.Type GetLoopState()
	{
		return typeof(CharCtrlState_Death_Loop);
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
		{
			SetNextState(GetLoopState());
		}
	}
}
