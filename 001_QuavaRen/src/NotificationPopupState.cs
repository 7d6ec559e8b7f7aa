/*
 * Sub-state with no behaviour of its own; each override only calls the base implementation.
 */
using UnityEngine;

public class NotificationPopupState : UISubState_Base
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
}
