/*
 * Reuses the whole dying flow of CharCtrlState_Death and swaps only its two hooks, so the unit
 * plays KO_DEATH and then lies dead in the knocked-down variant.
 */
using UnityEngine;

/// <summary>
/// Dying while knocked down: KO_DEATH, then lying dead (Down_Death_Loop).
/// </summary>
public class CharCtrlState_Down_Death : CharCtrlState_Death
{
	//===============================================================
	public CharCtrlState_Down_Death()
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
	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// Read by the base OnEnter in place of DEATH.
	/// </summary>
	protected override estateCode GetStateCode()
	{
		return estateCode.KO_DEATH;
	}

	/// <summary>
	/// The state the base OnUpdate moves to once the clip has completed.
	/// </summary>
	protected override System.Type GetLoopState()
	{
		return typeof(CharCtrlState_Down_Death_Loop);
	}

	public override bool IsDownState()
	{
		return true;
	}
}
