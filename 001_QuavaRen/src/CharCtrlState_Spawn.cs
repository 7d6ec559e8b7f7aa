using UnityEngine;

/// <summary>
/// Appearing (a new unit, or a revival): shows the unit and plays SPAWN, then stands by
/// (SetNextState) once the clip has played. MonsterCtrlState_Spawn waits for the boss entrance
/// as well.
/// </summary>
public class CharCtrlState_Spawn : CharCtrlState
{
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_Spawn()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;

		// 부활
		if (Owner.IsDied())
			Owner.SetAlive();

		Owner.SetVisible(true);
		RunStateCommand(estateCode.SPAWN, true);
	}

	//===============================================================
	protected virtual void SetNextState()
	{
		SetNextState(typeof(CharCtrlState_Ready));
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
		{
			SetNextState();
		}
	}
}
