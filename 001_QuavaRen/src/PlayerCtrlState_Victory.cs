using UnityEngine;

/// <summary>
/// The avatar's victory pose at the dungeon's end (VICTORY); it stays in it.
/// </summary>
public class PlayerCtrlState_Victory : CharCtrlState
{
	//===============================================================
	public PlayerCtrlState_Victory()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		Owner.SetMoveVelocity(Vector3.zero);
		RunStateCommand(estateCode.VICTORY, true);
	}
}
