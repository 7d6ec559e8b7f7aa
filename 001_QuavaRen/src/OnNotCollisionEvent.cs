/*
 * Switches the owner to layer 20 when parameters are set and calls RestoreLayer on exit, so the
 * layer change lasts for the event's lifetime.
 */
using UnityEngine;

public class OnNotCollisionEvent : CharEvent
{
	public			OnNotCollisionEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );

		OnNotCollision();
	}

	protected void	OnNotCollision()
	{
		Owner.ChangeLayer(20);
	}

	protected void	OffNotCollision()
	{
		Owner.RestoreLayer();
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffNotCollision();
	}
}
