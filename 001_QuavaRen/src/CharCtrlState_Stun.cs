using UnityEngine;

/// <summary>
/// Stunned for the seconds in param 0 (STUN), then standing by. A unit moved by the server stays
/// stunned until it is told otherwise (NOTI_StunOff).
/// </summary>
public class CharCtrlState_Stun : CharCtrlState
{
	protected CoolTime StunCool = null;

	//===============================================================
	public CharCtrlState_Stun()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		StunCool = new CoolTime(IsParamType<float>(0) ? GetParam<float>(0) : 0.0f);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		Owner.SetMoveVelocity(Vector3.zero);
		RunStateCommand(estateCode.STUN, true);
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

		if (Owner.IsNetwork() || StunCool == null)
			return;

		StunCool.TimeUpdate();
		if (StunCool.IsCool)
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
