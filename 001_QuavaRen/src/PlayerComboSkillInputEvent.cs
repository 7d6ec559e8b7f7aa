using UnityEngine;

/// <summary>
/// The avatar's attack button: during the basic attack chain it queues the next attack
/// (CharCtrlState_Combo), otherwise a free hero starts the chain with Attack1. One-shot.
/// </summary>
public class PlayerComboSkillInputEvent : CharEvent
{
	public override void OnEnter()
	{
		base.OnEnter();

		InputCombo();
		Remove();
	}

	protected void InputCombo()
	{
		PlayerUnit pc = Owner as PlayerUnit;
		if (pc == null || pc.IsDied())
			return;

		CharCtrlState state = pc.GetCurrentCtrlState();
		CharCtrlState_Combo combo = state as CharCtrlState_Combo;
		if (combo != null)
		{
			combo.SetNextCombo();
			return;
		}

		if (!PlayerNormalSkillInputEvent.IsInputState(state) || pc.GetSkillPack(SkillNum.Attack1) == null)
			return;

		PlayerNormalSkillInputEvent.SetTarget(pc);
		pc.AddCtrlState(typeof(CharCtrlState_Combo), SkillNum.Attack1);
	}
}
