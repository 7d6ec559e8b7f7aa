/*
 * Plays STANDUP after a knock-down and moves to CharCtrlState_Ready once the clip has completed,
 * skipping the completion check on the first update.
 */
using UnityEngine;

/// <summary>
/// Getting up after lying down (STANDUP), then standing by.
/// </summary>
public class CharCtrlState_StandUp : CharCtrlState
{
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_StandUp()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;
		RunStateCommand(estateCode.STANDUP, true);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (Owner.IsDied())
		{
			// A unit that dies while rising takes the knocked-down death, as CharCtrlState_Down
			// does while lying.
			SetNextState(typeof(CharCtrlState_Down_Death));
			return;
		}

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
