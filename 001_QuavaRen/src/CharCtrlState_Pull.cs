using UnityEngine;

/// <summary>
/// Pulled by a hit (param 0, the hit): the unit is dragged to the hit's pull point (PULL) over its
/// reaction time and stands by when the clip has played. Knock reactions do not apply meanwhile.
/// </summary>
public class CharCtrlState_Pull : CharCtrlState
{
	// 최소 당겨지는 시간
	protected const float MinPullTime = 0.1f;

	protected SkillHitResult1 HitInfo = null;
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_Pull()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		HitInfo = IsParamType<SkillHitResult1>(0) ? GetParam<SkillHitResult1>(0) : null;
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;

		Owner.SetMoveVelocity(Vector3.zero);
		if (HitInfo != null && HitInfo.PullCastPosition != Vector3.zero)
		{
			Vector3 dest = HitInfo.PullCastPosition;
			dest.y = Owner.GetPosition().y;
			Owner.SetRotationToPos(dest);
			Owner.SetInterpolation(dest, Mathf.Max(HitInfo.ReactionValue, MinPullTime), 0.0f);
		}
		RunStateCommand(estateCode.PULL, true);
	}

	public override bool IsPullState()
	{
		return true;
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

		if (++UpdateCount > 1 && Owner.IsCompletedAnim() && !Owner.IsContainEvent(typeof(InterpolationEvent)))
			SetNextState(typeof(CharCtrlState_Ready));
	}
}
