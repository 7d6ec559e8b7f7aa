/*
 * Forwards each overridden callback unchanged to DungeonUI_ResultFalied, so this raid failure
 * screen adds no behaviour of its own.
 */
using UnityEngine;

public class RaidUI_ResultFalied : DungeonUI_ResultFalied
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
}
