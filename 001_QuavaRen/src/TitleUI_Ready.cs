/// <summary>
/// First title UI state: setting its parameters names TitleUI_Running as the next state, and its
/// other overrides only forward to the base.
/// </summary>
public class TitleUI_Ready : TitleUI_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		SetNextState(typeof(TitleUI_Running));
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
