using UnityEngine;

/// <summary>
/// Base of a character's control states (CharCtrlState_*, PlayerCtrlState_*, MonsterCtrlState_*):
/// one runs at a time on the unit's control machine (CharUnit.AddCtrlState). Owner is the machine's
/// unit; the animation to show is asked of the unit's state machine through RunStateCommand.
/// States are reused, so each reads its params into fields in SetParams (the machine clears
/// StateParams when the state is left, also when it is entered again at once).
/// </summary>
public partial class CharCtrlState : FiniteState<GameUnit>
{
	protected CharUnit Owner;

	/// <summary>
	/// True once this state has asked for its next state since it was entered: a subclass that
	/// moves on from OnEnter keeps the base's OnUpdate from choosing a second time.
	/// </summary>
	protected bool IsChanged = false;

	protected CharStatus OwnerStatus
	{
		get { return Owner != null ? Owner.Status : null; }
	}

	protected CharUnitSkin OwnerSkin
	{
		get { return Owner != null ? Owner.Skin : null; }
	}

	public CharCtrlState()
	{ }

	public override void Init(FiniteStateMachine<GameUnit> machine)
	{
		base.Init(machine);
		Owner = machine.Owner as CharUnit;
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Owner = Machine.Owner as CharUnit;
	}

	public override void SetNextState(System.Type type, params object[] nextParams)
	{
		IsChanged = true;
		base.SetNextState(type, nextParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		IsChanged = false;
	}

	public virtual void OnEvent(EventMessage msg) { }

	/// <summary>
	/// Knocked down (KO, KO_KO, KO_DAMAGE): a further knock-down hit plays the down-down reaction.
	/// </summary>
	public virtual bool IsDownState()
	{
		return false;
	}

	public virtual bool IsPullState()
	{
		return false;
	}

	/// <summary>
	/// Shows the animation state code on the unit (its command state). The command is given again
	/// only when another code is playing, or when force is set (an attack played twice).
	/// </summary>
	protected void RunStateCommand(estateCode code, bool force, float endTime = 0f)
	{
		System.Type type = typeof(CharUnitState_Command);
		if (force || !Owner.IsCurrentState(type) || !Owner.IsCurrentStateName(code))
		{
			Owner.AddStateImmediately(type, code, endTime);
		}
	}

	/// <summary>
	/// Units per second: the unit's final move speed (CharCtrlState.Calc.cs).
	/// </summary>
	protected float GetMoveSpeed()
	{
		float speed = 0.0f;
		GetFinalMoveSpeed(ref speed);
		return speed;
	}

	partial void GetFinalMoveSpeed(ref float speed);

	/// <summary>
	/// Moves the unit by delta: through its CharacterController when it has an enabled one (walls
	/// stop it), otherwise by its position.
	/// </summary>
	protected void MoveUnit(Vector3 delta)
	{
		if (Owner.CharacterCtrl != null && Owner.CharacterCtrl.enabled)
		{
			Owner.CharacterCtrl.Move(delta);
		}
		else
		{
			Owner.SetPosition(Owner.GetPosition() + delta);
		}
	}

	/// <summary>
	/// Steps toward pos on the ground plane at speed (units per second of unit time), facing the way
	/// it goes. True once pos is reached.
	/// </summary>
	protected bool MoveToPosition(Vector3 pos, float speed)
	{
		Vector3 diff = pos - Owner.GetPosition();
		diff.y = 0.0f;
		float dist = diff.magnitude;
		float step = speed * Owner.DeltaTime();

		if (dist <= Mathf.Max(step, 0.01f))
		{
			MoveUnit(diff);
			return true;
		}

		Vector3 dir = diff / dist;
		Owner.SetRotationToDirWithSmooth(dir, 30.0f);
		MoveUnit(dir * step);
		return false;
	}

	/// <summary>
	/// The attack target is gone: none, dead or hidden.
	/// </summary>
	protected bool IsLostTarget()
	{
		return Owner.AtkTarget == null || Owner.AtkTarget.IsDied() || Owner.AtkTarget.IsHide;
	}
}
