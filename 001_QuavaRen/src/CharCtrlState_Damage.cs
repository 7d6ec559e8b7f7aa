using UnityEngine;

/// <summary>
/// Knocked back by a hit (params: the hit, the position to slide to): the unit turns to the blow,
/// slides back (to the given position, or by the hit's knock-back distance when that is where it
/// stands), plays its hit reaction and stands by once the clip has played.
/// </summary>
public class CharCtrlState_Damage : CharCtrlState
{
	// 넉백 이동 시간
	protected const float KnockMoveTime = 0.2f;

	protected SkillHitResult1 HitInfo = null;
	protected Vector3 MovingPos = Vector3.zero;
	protected int UpdateCount = 0;

	//===============================================================
	public CharCtrlState_Damage()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		HitInfo = IsParamType<SkillHitResult1>(0) ? GetParam<SkillHitResult1>(0) : null;
		MovingPos = IsParamType<Vector3>(1) ? GetParam<Vector3>(1) : Owner.GetPosition();
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		UpdateCount = 0;

		Owner.SetMoveVelocity(Vector3.zero);
		SetKnockMove(GetKnockDistance());
		RunStateCommand(GetStateCode(), true);
	}

	protected virtual estateCode GetStateCode()
	{
		return estateCode.DAMAGE;
	}

	protected virtual float GetKnockDistance()
	{
		return HitInfo != null ? HitInfo.KnockBackDistance : 0.0f;
	}

	/// <summary>
	/// Faces where the blow came from and slides: to the given position when the server moved the
	/// unit elsewhere, otherwise by the knock distance along the hit's direction.
	/// </summary>
	protected void SetKnockMove(float distance)
	{
		Vector3 dir = (HitInfo != null) ? HitInfo.DamageMoveDir : Vector3.zero;
		dir.y = 0.0f;
		if (dir.sqrMagnitude > 0.0001f)
			Owner.SetRotation(-dir);

		Vector3 dest = MovingPos;
		if (Owner.GetDistance(dest) < 0.01f && distance > 0.0f && dir.sqrMagnitude > 0.0001f)
			dest = Owner.GetPosition() + dir.normalized * distance;

		if (Owner.GetDistance(dest) > 0.01f)
			Owner.SetInterpolation(dest, KnockMoveTime, 0.0f);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (++UpdateCount > 1 && Owner.IsCompletedAnim())
		{
			OnEndReaction();
		}
	}

	protected virtual void OnEndReaction()
	{
		SetNextState(typeof(CharCtrlState_Ready));
	}
}
