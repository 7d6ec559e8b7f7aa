/// <summary>
/// Base of the cutscene players and their pages (talks, tutorial pages), run by CutsceneManager's
/// machines. Gets CutsceneManager's events while it runs.
/// </summary>
public class CutsceneBase : FiniteState<CutsceneManager>
{
	protected CutsceneManager Owner;

	public override void Init(FiniteStateMachine<CutsceneManager> machine)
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
	/// Like GetParam with ref: false, and t the default, when there is no such parameter.
	/// </summary>
	public bool GetParam<P>(int idx, out P t)
	{
		t = default(P);
		return GetParam<P>(idx, ref t);
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// Leaves its machine on the machine's next Update.
	/// </summary>
	public void Remove()
	{
		Machine.SetRemoveState(this, true);
	}

	/// <summary>
	/// Leaves its machine now: OnExit runs before this returns.
	/// </summary>
	public void RemoveStateImmediately()
	{
		Machine.SetRemoveStateImmediately(this);
	}

	public virtual void OnEvent(EventMessage msg) { }
}
