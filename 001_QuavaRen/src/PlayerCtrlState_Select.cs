using UnityEngine;

/// <summary>
/// A hero shown on the character-select screen drawing its weapon (param 0: true for weapon A),
/// then standing by.
/// </summary>
public class PlayerCtrlState_Select : CharCtrlState
{
	protected bool IsWeaponA = true;
	protected int UpdateCount = 0;

	//===============================================================
	public PlayerCtrlState_Select()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		IsWeaponA = !IsParamType<bool>(0) || GetParam<bool>(0);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;
		RunStateCommand(IsWeaponA ? estateCode.SELECT_WEAPON_A : estateCode.SELECT_WEAPON_B, true);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
