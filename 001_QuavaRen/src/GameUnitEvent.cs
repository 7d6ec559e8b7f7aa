using UnityEngine;

/// <summary>
/// Base of the events of any unit (GameUnit.AddEvent), bullets too: like CharEvent, with the plain
/// GameUnit as Owner.
/// </summary>
public class GameUnitEvent : FiniteState<GameUnit>
{
	protected GameUnit Owner;

	public GameUnitEvent()
	{ }

	public override void Init(FiniteStateMachine<GameUnit> machine)
	{
		base.Init(machine);
		Owner = machine.Owner;
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Owner = Machine.Owner;
	}

	/// <summary>
	/// Ends the event on the machine's next update (OnExit then).
	/// </summary>
	public void Remove()
	{
		Machine.SetRemoveState(this, false);
	}
}
