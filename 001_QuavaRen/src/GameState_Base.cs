/// <summary>
/// Base of the game-mode states (title, character, town, dungeon and the modes built on the
/// dungeon). GameStateManager runs one at a time; SetNextState queues the next one, and the
/// change happens on the manager's next Update (this state's OnExit, then the next one's OnEnter).
/// </summary>
public class GameState_Base : FiniteState<GameStateManager>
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
	/// Receives every GameStateManager event while this state runs.
	/// </summary>
	public virtual void OnEvent(EventMessage msg) { }
}
