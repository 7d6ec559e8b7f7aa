using UnityEngine;

/// <summary>
/// Chooses the skill to use on the attack target (SelectSkill) and goes for it: attacks when the
/// target is within the skill's reach, otherwise runs at it. A subclass that moves on from OnEnter
/// (MonsterCtrlState_SkillSelect) does the choosing itself.
/// </summary>
public class CharCtrlState_TargetSelect : CharCtrlState
{
	//===============================================================
	public CharCtrlState_TargetSelect()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
	}

	//===============================================================
	protected virtual SkillNum SelectSkill()
	{
		return SkillNum.Attack1;
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (IsChanged)
			return;

		if (Owner.IsDied() || Owner.IsAuto == false || IsLostTarget())
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		SkillNum skill = SelectSkill();
		SkillPack pack = Owner.GetSkillPack(skill);
		float reach = (pack != null && pack.skill_info != null) ? pack.skill_info.skill_Distance_Max * 0.01f : 0.0f;

		if (Owner.GetDistance(Owner.AtkTarget.GetPosition()) <= reach + Owner.GetRadius())
		{
			Owner.SetRotationToTarget(Owner.AtkTarget, false);
			SetNextState(typeof(CharCtrlState_Attack), skill);
		}
		else
		{
			RunStateCommand(estateCode.RUN, false);
			MoveToPosition(Owner.AtkTarget.GetPosition(), GetMoveSpeed());
		}
	}

	//===============================================================
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
}
