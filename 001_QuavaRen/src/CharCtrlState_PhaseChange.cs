/*
 * Holds the unit still and invincible while PHASE plays, then sends it to CharCtrlState_Ready; a
 * death during the clip also goes to Ready, which routes a dead unit on to dying.
 */
using UnityEngine;

/// <summary>
/// A monster entering its next phase (param 0, the phase row): it plays PHASE invincible, then
/// stands by.
/// </summary>
public class CharCtrlState_PhaseChange : CharCtrlState
{
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_PhaseChange()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;

		Owner.SetMoveVelocity(Vector3.zero);
		// Paired with the same tag in OnExit, so leaving by any path, death included, ends the
		// invincibility.
		Owner.SetInvincible(true, "PhaseChange");
		RunStateCommand(estateCode.PHASE, true);
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		Owner.SetInvincible(false, "PhaseChange");
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (Owner.IsDied())
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		// Completion is not checked on the first update after entry, only from the second on.
		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
