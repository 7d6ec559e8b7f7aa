using UnityEngine;

/// <summary>
/// Chasing the attack target to use a chosen skill (param 0, a SkillNum): the subclass decides each
/// update (MonsterCtrlState_Chase) with the skill's reach (CanSkillDistance) and steps toward the
/// target (UpdateChase), by the path finder when the unit has one.
/// </summary>
public class CharCtrlState_Chase : CharCtrlState
{
	// 사용할 스킬 정보
	protected Table_SKILL_ACTIVE SelectSkilITable = null;

	//===============================================================
	public CharCtrlState_Chase()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		SelectSkilITable = null;
		if (IsParamType<SkillNum>(0))
		{
			SkillPack pack = Owner.GetSkillPack(GetParam<SkillNum>(0));
			if (pack != null)
				SelectSkilITable = pack.skill_info;
		}
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand(estateCode.RUN, false);
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		Owner.SetMoveVelocity(Vector3.zero);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	//===============================================================
	/// <summary>
	/// The target is within the chosen skill's greatest distance (hundredths in the table) plus the
	/// unit's radius. Without a skill table any distance will do.
	/// </summary>
	protected bool CanSkillDistance()
	{
		if (Owner.AtkTarget == null)
			return false;
		if (SelectSkilITable == null)
			return true;

		float reach = SelectSkilITable.skill_Distance_Max * 0.01f + Owner.GetRadius();
		return Owner.GetDistance(Owner.AtkTarget.GetPosition()) <= reach;
	}

	//===============================================================
	/// <summary>
	/// One step after the target.
	/// </summary>
	protected void UpdateChase()
	{
		if (Owner.AtkTarget == null)
			return;

		if (Owner.PathFindMng != null && Owner.PathFindMng.enabled)
		{
			if (Owner.PathFindMng.target != Owner.AtkTarget.transform)
				Owner.PathFindMng.SetTarget(Owner.AtkTarget.transform);
			Owner.PathFindMng.UpdatePathFind();
			return;
		}

		float speed = GetMoveSpeed();
		Vector3 dir = Owner.GetDirFromPos(Owner.AtkTarget.GetPosition());
		Owner.SetMoveVelocity(dir * speed);
		MoveToPosition(Owner.AtkTarget.GetPosition(), speed);
	}
}
