using UnityEngine;

/// <summary>
/// A hero playing an emotion (param 0, its state code) in town, then standing by; moving by the
/// pad cuts it short.
/// </summary>
public class PlayerCtrlState_Emotion : CharCtrlState
{
	protected estateCode EmotionCode = estateCode.IDLE;
	protected int UpdateCount = 0;

	//===============================================================
	public PlayerCtrlState_Emotion()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		EmotionCode = IsParamType<estateCode>(0) ? GetParam<estateCode>(0) : estateCode.IDLE;
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;
		RunStateCommand(EmotionCode, true);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (CharCtrlState_Manual.GetPadDirection(Owner) != Vector3.zero)
		{
			SetNextState(typeof(CharCtrlState_Run));
			return;
		}

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
