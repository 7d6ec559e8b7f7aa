using UnityEngine;

/// <summary>
/// Running. With a moving position (params: position, speed ratio, keep running) the unit runs
/// there at its move speed times the ratio: a network unit is steered by each message
/// (SetMovingPos) and keeps running at the point until the next one or a stop; any other unit
/// stands by once there. Without one it is the avatar running by its pad, until the pad is let go.
/// </summary>
public class CharCtrlState_Run : CharCtrlState
{
	protected bool IsMovingPos = false;
	protected Vector3 MovingPos = Vector3.zero;
	protected float SpeedRatio = 1.0f;
	protected bool IsKeepRun = false;

	//===============================================================
	public CharCtrlState_Run()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		IsMovingPos = IsParamType<Vector3>(0);
		MovingPos = IsMovingPos ? GetParam<Vector3>(0) : Vector3.zero;
		SpeedRatio = IsParamType<float>(1) ? GetParam<float>(1) : 1.0f;
		IsKeepRun = IsParamType<bool>(2) && GetParam<bool>(2);
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand(estateCode.RUN, false);

		// The avatar hosting its moves tells the server the run starts.
		PlayerUnit pc = Owner as PlayerUnit;
		if (!IsMovingPos && pc != null && pc.IsHostNetwork())
		{
			pc.SetMoveDirection(CharCtrlState_Manual.GetPadDirection(Owner));
			pc.NtRunSender.StartMove();
		}
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		Owner.SetMoveVelocity(Vector3.zero);

		PlayerUnit pc = Owner as PlayerUnit;
		if (pc != null && pc.IsHostNetwork())
			pc.NtRunSender.EndMove();
	}

	//===============================================================
	public virtual void SetMovingPos(Vector3 pos, float speedRatio)
	{
		IsMovingPos = true;
		MovingPos = pos;
		SpeedRatio = speedRatio;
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

		float speed = GetMoveSpeed();

		if (IsMovingPos)
		{
			Vector3 dir = MovingPos - Owner.GetPosition();
			dir.y = 0.0f;
			Owner.SetMoveVelocity(dir.normalized * speed * SpeedRatio);

			if (MoveToPosition(MovingPos, speed * SpeedRatio) && !IsKeepRun)
			{
				SetNextState(typeof(CharCtrlState_Ready));
			}
			return;
		}

		Vector3 padDir = CharCtrlState_Manual.GetPadDirection(Owner);
		if (padDir == Vector3.zero)
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		// The pad's direction as a move input (its sender hears of the turn).
		Owner.AddEvent(typeof(MoveDirEvent), padDir, padDir * speed, typeof(CharUnitState_Command), estateCode.RUN);
		MoveUnit(padDir * speed * Owner.DeltaTime());
	}
}
