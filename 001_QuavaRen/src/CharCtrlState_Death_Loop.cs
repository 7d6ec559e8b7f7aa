using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Lying dead: plays the loop (RunAnim) and, each update, whatever the body does until it goes
/// (OnDestroy: the monsters dissolve and go back to the unit cache, keeping their own material in
/// OriginalMat meanwhile).
/// </summary>
public class CharCtrlState_Death_Loop : CharCtrlState
{
	protected List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>> OriginalMat = null;

	//===============================================================
	public CharCtrlState_Death_Loop()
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
		RunAnim();
	}

	public virtual void RunAnim()
	{
		RunStateCommand(estateCode.DEATH_LOOP, false);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		OnDestroy();
	}

	protected virtual void OnDestroy() { }
}
