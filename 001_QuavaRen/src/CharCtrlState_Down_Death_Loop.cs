/*
 * Lies dead like CharCtrlState_Death_Loop and keeps its per-update OnDestroy hook, but plays the
 * knocked-down loop and reports itself as down.
 */
using UnityEngine;

/// <summary>
/// Lying dead after dying down (KO_DEATH_LOOP).
/// </summary>
public class CharCtrlState_Down_Death_Loop : CharCtrlState_Death_Loop
{
	//===============================================================
	public CharCtrlState_Down_Death_Loop()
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
	/// Called from the base OnEnter, so this clip replaces DEATH_LOOP without changing the rest of
	/// the entry.
	/// </summary>
	public override void RunAnim()
	{
		RunStateCommand(estateCode.KO_DEATH_LOOP, false);
	}

	public override bool IsDownState()
	{
		return true;
	}
}
