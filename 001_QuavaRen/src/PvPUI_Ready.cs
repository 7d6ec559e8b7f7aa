/*
 * Passes every sub-state callback straight to UISubState_Base, adding no behaviour of its own for
 * this PvP ready screen.
 */
using UnityEngine;

public class PvPUI_Ready : UISubState_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
}
