using UnityEngine.SceneManagement;

/// <summary>
/// The opening scene's game state: starts the opening UI (market check, agreements, patch, clips);
/// the start button's GoTitleScene loads the title scene, whose TitleManager goes on from there.
/// </summary>
public class OpeningState_Ready : GameState_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(OpeningUI_Ready));
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "GoTitleScene")
		{
			SceneManager.LoadScene(GameConf.TitleSceneName);
		}
	}
}
