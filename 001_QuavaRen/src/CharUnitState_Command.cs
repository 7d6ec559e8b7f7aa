using UnityEngine;

/// <summary>
/// The unit showing one animation state code (params: the code, the seconds it lasts, 0 for the
/// clip's own length), as the control states ask (RunStateCommand) or ChangeStateEvent.
/// PlayerUnitState_Command reports the town codes for a hero without a weapon.
/// </summary>
public class CharUnitState_Command : CharUnitState
{
	public estateCode StateName = estateCode.NONE;

	protected float EndTime = 0.0f;
	protected float CurTime = 0.0f;

	public CharUnitState_Command()
	{ }

	public override void Init(FiniteStateMachine<GameUnit> machine)
	{
		base.Init(machine);
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		StateName = IsParamType<estateCode>(0) ? GetParam<estateCode>(0) : estateCode.NONE;
		EndTime = IsParamType<float>(1) ? GetParam<float>(1) : 0.0f;
	}

	/// <summary>
	/// Starts the count of the state's time over.
	/// </summary>
	public void InitState()
	{
		CurTime = 0.0f;
	}

	public virtual estateCode GetStateName()
	{
		return StateName;
	}

	public virtual bool IsStateName(estateCode name)
	{
		return GetStateName() == name;
	}

	/// <summary>
	/// The state's time has passed (only when it was given one).
	/// </summary>
	public bool IsEndTime()
	{
		return EndTime > 0.0f && CurTime >= EndTime;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		InitState();
		PlayAnimation(GetStateName(), true);
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		CurTime += Time.deltaTime;
	}
}
