using UnityEngine;

/// <summary>
/// A hero's skill: its own use (not one received from the server) spends the skill's SP, starts
/// the cool time (with the global cool on the other skills), takes a new active-skill number for
/// the hits to carry and, for the over-drive skill, empties the gauge.
/// </summary>
public class PlayerCtrlState_Attack : CharCtrlState_Attack
{
	//===============================================================
	public PlayerCtrlState_Attack()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		PlayerUnit pc = Owner as PlayerUnit;
		if (pc != null && !IsNetworkSkill && IsSkill(CurSkillNum))
		{
			pc.NextActiveSkillUniqNum();

			if (CurSkillPack != null && CurSkillPack.sp > 0 && pc.Status != null)
				pc.Status.SetAddSp(-CurSkillPack.sp);

			if (CurSkillNum == SkillNum.OverDrive)
				pc.ResetOverDrivePoint();
		}

		base.OnEnter();
	}

	//===============================================================
	protected override void SetCoolTime(float coolTime)
	{
		PlayerStatus status = OwnerStatus as PlayerStatus;
		if (status == null || !IsSkill(CurSkillNum) || CurSkillNum == SkillNum.OverDrive)
			return;

		status.SetSkillCoolTime(CurSkillNum, coolTime);
	}

	/// <summary>
	/// Skill1 to OverDrive (not the four combo attacks).
	/// </summary>
	public static bool IsSkill(SkillNum skillNum)
	{
		return skillNum >= SkillNum.Skill1 && skillNum <= SkillNum.OverDrive;
	}
}
