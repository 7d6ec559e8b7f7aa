/*
 * Base for network character events: it caches the owner as a PlayerUnit, which is null for other
 * unit types, and offers empty send and receive hooks for subclasses to override.
 */
using UnityEngine;

public class NetworkEvent : CharEvent
{	
	protected PlayerUnit PcUnit;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		PcUnit = Owner as PlayerUnit;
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

	protected Vector3 GetPosition()
	{
		return Owner.GetPosition();
	}

	public virtual void SendMessage(params object[] nextParams)
	{
	}
	
	public virtual void ReceiveMessage(params object[] nextParams)
	{
	}
}
