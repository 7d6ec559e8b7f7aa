using UnityEngine;

/// <summary>
/// AI control: while no reason holds the brain off (NoBrainEvent), it takes the nearest enemy as its
/// attack target and goes on to choose a skill (TargetSelect); with none, the avatar moves on
/// through the chapter (MoveOn) and another unit stands idle.
/// </summary>
public partial class CharCtrlState_Auto : CharCtrlState
{
	// 타겟 탐색 범위
	protected const float SearchRange = 999.0f;

	//===============================================================
	public CharCtrlState_Auto()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand(estateCode.IDLE, false);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		// 죽었거나 수동이 되었다
		if (Owner.IsDied() || Owner.IsAuto == false)
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		// 사념체
		if (Owner.IsNoBrain.Value)
			return;

		if (IsLostTarget())
		{
			GameUnit target = null;
			FindTarget(ref target);
			Owner.SetAttackTarget(target);
		}

		if (Owner.AtkTarget != null)
			SetNextState(typeof(CharCtrlState_TargetSelect));
		else
			MoveOn();
	}

	// CharCtrlState_Auto.Search.cs
	partial void FindTarget(ref GameUnit target);
	partial void MoveOn();
}
