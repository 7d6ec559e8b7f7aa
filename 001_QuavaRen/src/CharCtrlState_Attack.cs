using UnityEngine;

/// <summary>
/// Uses one skill (params: SkillNum, received from the server, the server's cool time): faces the
/// target, plays the skill's state (ATTACK1 + skill number), starts its cool time when it is the
/// unit's own, moves while the clip's skill-move window is open (SetSkillMove, from OnSkillMoveEvent)
/// and stands by when the clip has played.
/// </summary>
public partial class CharCtrlState_Attack : CharCtrlState
{
	public SkillNum CurSkillNum { get; protected set; }

	protected SkillPack CurSkillPack = null;
	protected bool IsNetworkSkill = false;
	protected float NetworkCoolTime = 0.0f;
	protected SkillPack SkillMovePack = null;
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_Attack()
		: base()
	{
		CurSkillNum = SkillNum.None;
	}

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		CurSkillNum = IsParamType<SkillNum>(0) ? GetParam<SkillNum>(0) : SkillNum.Attack1;
		IsNetworkSkill = IsParamType<bool>(1) && GetParam<bool>(1);
		NetworkCoolTime = IsParamType<float>(2) ? GetParam<float>(2) : 0.0f;
		CurSkillPack = Owner.GetSkillPack(CurSkillNum);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();

		SkillMovePack = null;
		UpdateCount = 0;

		if (Owner.AtkTarget != null && !Owner.AtkTarget.IsDied())
			Owner.SetRotationToTarget(Owner.AtkTarget, false);

		estateCode code = GetStateCode(CurSkillNum);
		RunStateCommand(code, true);

		SetCoolTime(IsNetworkSkill ? NetworkCoolTime : GetTableCoolTime());

		if (Owner.IsAvatar && CurSkillPack != null)
			StartSkillCamera(code);
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		SkillMovePack = null;
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (Owner.IsDied())
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		UpdateSkillMove();

		// 첫 프레임은 이전 애니메이션이 남아 있다
		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
		{
			OnEndAttack();
		}
	}

	//===============================================================
	/// <summary>
	/// The clip's skill-move window opens with the pack and closes with null.
	/// </summary>
	public void SetSkillMove(SkillPack skillPack)
	{
		SkillMovePack = skillPack;
	}

	protected void UpdateSkillMove()
	{
		if (SkillMovePack == null || SkillMovePack.moveSpeed <= 0.0f)
			return;
		if (Owner.IsContainFuntion(eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK) && SkillMovePack.skill_info != null && SkillMovePack.skill_info.move_Block_Ues_Check)
			return;

		Vector3 dir = Owner.GetForward();
		if (SkillMovePack.moveDirection == eMOVE_COURSE.BACK)
			dir = -dir;
		dir.y = 0.0f;

		MoveUnit(dir.normalized * SkillMovePack.moveSpeed * Owner.DeltaTime());
	}

	//===============================================================
	protected virtual void OnEndAttack()
	{
		SetNextState(typeof(CharCtrlState_Ready));
	}

	// CharCtrlState_Attack.Camera.cs
	partial void StartSkillCamera(estateCode code);

	/// <summary>
	/// Starts the skill's cool time on the unit's status (the player and monster states do).
	/// </summary>
	protected virtual void SetCoolTime(float coolTime) { }

	protected float GetTableCoolTime()
	{
		if (CurSkillPack == null || CurSkillPack.skill_info == null)
			return 0.0f;
		return CurSkillPack.skill_info.cool_Time * 0.01f;
	}

	public static estateCode GetStateCode(SkillNum skillNum)
	{
		return (estateCode)((int)estateCode.ATTACK1 + (int)skillNum);
	}
}
