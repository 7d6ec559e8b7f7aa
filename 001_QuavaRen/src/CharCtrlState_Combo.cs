using UnityEngine;

/// <summary>
/// The basic attack chain Attack1 to Attack4 (param 0, the SkillNum): each press during a combo
/// (PlayerComboSkillInputEvent, SetNextCombo) queues the next attack, played once this one has
/// ended; with none queued, or after the last the unit has, it stands by.
/// </summary>
public class CharCtrlState_Combo : CharCtrlState_Attack
{
	protected bool IsNextCombo = false;

	//===============================================================
	public CharCtrlState_Combo()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		IsNextCombo = false;
		base.OnEnter();
	}

	//===============================================================
	public void SetNextCombo()
	{
		IsNextCombo = true;
	}

	//===============================================================
	protected override void OnEndAttack()
	{
		SkillNum next = CurSkillNum + 1;
		if (IsNextCombo && SkillManager.IsCombo(next) && Owner.GetSkillPack(next) != null)
		{
			SetNextState(typeof(CharCtrlState_Combo), next);
			return;
		}

		base.OnEndAttack();
	}
}
