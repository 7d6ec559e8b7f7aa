using UnityEngine;

/// <summary>
/// Base of a character's events (CharUnit.AddEvent): any number run at once beside the control
/// state, each created on first use and reused. Owner is the event machine's unit. An event ends
/// itself with Remove (one-shot events do their work in SetParams or OnEnter and remove at once).
/// </summary>
public class CharEvent : FiniteState<GameUnit>
{
	protected CharUnit Owner;

	public CharEvent()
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

	/// <summary>
	/// Ends the event on the machine's next update (OnExit then).
	/// </summary>
	public void Remove()
	{
		Machine.SetRemoveState(this, false);
	}
}
