using UnityEngine;

/// <summary>
/// Knocked down (params: the hit, the position to slide to): slides by the knock-down distance,
/// falls (KO) and lies (KO_LOOP) for the hit's reaction time, then dies there or stands up. A unit
/// moved by the server lies until it is told to stand (NOTI_KnockDownOff).
/// </summary>
public class CharCtrlState_Down : CharCtrlState_Damage
{
	protected float DownTime = 0.0f;
	protected bool IsLying = false;

	//===============================================================
	public CharCtrlState_Down()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		DownTime = (HitInfo != null) ? HitInfo.ReactionValue : 0.0f;
	}

	//===============================================================
	public override void OnEnter()
	{
		IsLying = false;
		base.OnEnter();
	}

	protected override estateCode GetStateCode()
	{
		return estateCode.KO;
	}

	protected override float GetKnockDistance()
	{
		return HitInfo != null ? HitInfo.KnockDownDistance : 0.0f;
	}

	public override bool IsDownState()
	{
		return true;
	}

	//===============================================================
	public override void OnUpdate()
	{
		if (IsLying == false)
		{
			base.OnUpdate();
			return;
		}

		if (Owner.IsDied())
		{
			SetNextState(typeof(CharCtrlState_Down_Death));
			return;
		}

		if (Owner.IsNetwork())
			return;

		DownTime -= Owner.DeltaTime();
		if (DownTime <= 0.0f)
			SetNextState(typeof(CharCtrlState_StandUp));
	}

	protected override void OnEndReaction()
	{
		IsLying = true;
		RunStateCommand(estateCode.KO_LOOP, false);
	}
}
