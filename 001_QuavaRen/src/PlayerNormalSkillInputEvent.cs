using UnityEngine;

/// <summary>
/// The avatar's skill button (params: the skill slot, 0 to 4 for Skill1 to Survive and 5 for the
/// over-drive skill; the button's callback). The skill starts when the hero has it, it is off cool
/// time, the SP suffices and the hero is free to act (standing, moving or attacking); the callback
/// then gets the slot. One-shot.
/// </summary>
public class PlayerNormalSkillInputEvent : CharEvent
{
	// 타겟 탐색 범위
	protected const float SearchRange = 999.0f;

	protected int SkillIndex = -1;
	protected Method.FunctionInt Callback = null;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		SkillIndex = IsParamType<int>(0) ? GetParam<int>(0) : -1;
		Callback = (HasParam(1) && StateParams[1] is Method.FunctionInt) ? (Method.FunctionInt)StateParams[1] : null;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (UseSkill())
		{
			if (Callback != null)
				Callback(SkillIndex);
		}

		Remove();
	}

	protected bool UseSkill()
	{
		PlayerUnit pc = Owner as PlayerUnit;
		if (pc == null || pc.IsDied() || SkillIndex < 0)
			return false;

		SkillNum skill = (SkillNum)((int)SkillNum.Skill1 + SkillIndex);
		if (skill > SkillNum.OverDrive)
			return false;

		SkillPack pack = pc.GetSkillPack(skill);
		if (pack == null)
			return false;

		CharCtrlState state = pc.GetCurrentCtrlState();
		if (!IsInputState(state) && !(state is CharCtrlState_Combo))
			return false;

		PlayerStatus status = pc.PcStatus;
		if (status != null)
		{
			if (skill != SkillNum.OverDrive && status.GetRemainSkillCoolTime(skill) > 0.0f)
				return false;
			if (status.CurSp < pack.sp)
				return false;
		}

		SetTarget(pc);
		pc.AddCtrlState(typeof(CharCtrlState_Attack), skill, false);
		return true;
	}

	/// <summary>
	/// Keeps a living target, otherwise takes the nearest enemy.
	/// </summary>
	public static void SetTarget(CharUnit unit)
	{
		if (unit.AtkTarget != null && !unit.AtkTarget.IsDied() && !unit.AtkTarget.IsHide)
			return;

		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid())
			unit.SetAttackTarget(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetNearestEnemyUnit(unit, SearchRange));
	}

	/// <summary>
	/// The hero is free to act: standing by, moving, in AI control or in an emotion (not hit, down,
	/// attacking, spawning or dead).
	/// </summary>
	public static bool IsInputState(CharCtrlState state)
	{
		return state == null
			|| state is CharCtrlState_Ready
			|| state is CharCtrlState_Manual
			|| state is CharCtrlState_Auto
			|| state is CharCtrlState_Run
			|| state is CharCtrlState_TargetSelect
			|| state is CharCtrlState_Chase
			|| state is PlayerCtrlState_Emotion;
	}
}
