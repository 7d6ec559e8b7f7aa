/*
 * Ready substate for collect mode that adds nothing of its own: each override only calls the
 * UISubState_Base implementation.
 */
using UnityEngine;

public class CollectUI_Ready : UISubState_Base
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
