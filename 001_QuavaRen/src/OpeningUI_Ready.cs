/// <summary>
/// First opening UI state: setting its parameters names OpeningUI_Running as the next state, and
/// its other overrides only forward to the base.
/// </summary>
public class OpeningUI_Ready : OpeningUI_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		SetNextState(typeof(OpeningUI_Running));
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
}
