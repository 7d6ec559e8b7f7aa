using UnityEngine;

/// <summary>
/// Standing by: shows IDLE and hands the unit on at once by its mode (RunMode): death, auto (AI)
/// or manual (input, or the server for a network unit).
/// </summary>
public class CharCtrlState_Ready : CharCtrlState
{
	//===============================================================
	public CharCtrlState_Ready()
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
		RunStateCommand(estateCode.IDLE, false);
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!IsChanged)
			RunMode();
	}

	//===============================================================
	protected virtual void RunMode()
	{
		if (Owner.IsDied())
			SetNextState(typeof(CharCtrlState_Death));
		else if (Owner.IsAuto)
			SetNextState(typeof(CharCtrlState_Auto));
		else
			SetNextState(typeof(CharCtrlState_Manual));
	}
}
