using UnityEngine;

/// <summary>
/// A monster's skill (chosen by MonsterCtrlState_SkillSelect): the skill's cool time is kept on its
/// status, and once the clip has played the monster stands by for its wait time (NoBrainEvent)
/// before it chooses again.
/// </summary>
public class MonsterCtrlState_Attack : CharCtrlState_Attack
{
	//===============================================================
	public MonsterCtrlState_Attack()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	//===============================================================
	protected override void SetCoolTime(float coolTime)
	{
		MonsterStatus status = OwnerStatus as MonsterStatus;
		if (status != null)
			status.SetSkillUsed(CurSkillNum, coolTime);
	}

	//===============================================================
	protected override void OnEndAttack()
	{
		SetNextState(typeof(MonsterCtrlState_Ready));

		MonsterStatus status = OwnerStatus as MonsterStatus;
		if (status != null && !Owner.IsNetwork())
			Owner.RemoveAddEvent(typeof(NoBrainEvent), status.GetWaitTime());
	}
}
