/// <summary>
/// Shared base for the title UI states; both overrides only forward to UIState_Base.
/// </summary>
public class TitleUI_Base : UIState_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
