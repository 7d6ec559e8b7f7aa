/*
 * Forwards each overridden callback unchanged to DungeonUI_Ready, so this raid ready screen adds
 * no behaviour of its own.
 */
using UnityEngine;

public class RaidUI_Ready : DungeonUI_Ready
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
