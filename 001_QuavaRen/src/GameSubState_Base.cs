/// <summary>
/// Base of the states GameStateManager runs beside the game state (scene and map loaders, the
/// loading screen, chapters, sectors, spawn groups, town NPCs). Any number run at once; each gets
/// the manager's events and stays until it is removed.
/// </summary>
public class GameSubState_Base : FiniteState<GameStateManager>
{
	protected GameStateManager Owner;

	public override void Init(FiniteStateMachine<GameStateManager> machine)
	{
		base.Init(machine);
		Owner = machine.Owner;
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Owner = Machine.Owner;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// Leaves on the manager's next Update.
	/// </summary>
	public void Remove()
	{
		Owner.RemoveSubState(this);
	}

	/// <summary>
	/// Leaves now: OnExit runs before this returns.
	/// </summary>
	public void RemoveStateImmediately()
	{
		Owner.RemoveSubStateImmediately(this);
	}

	public virtual void OnEvent(EventMessage msg) { }
}
