using UnityEngine;
using Xunit;

public class UIStateTests
{
	// The title's screen set entered through UIStateManager; UIManager opens the game's alert popup
	// on it ("OpenAlertPopup"); while a locked effect plays the back key leaves it open, and the
	// popup's "ClosePopupOk", sent with UIStateManager.SendEventMessage, closes it and runs its OK.
	[Fact]
	public void AlertPopupOnTitleClosesByItsOkEventAndRunsItsCallback()
	{
		EngineLoop.ResetWorld();
		EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
		EngineLoop.BuildSceneFromView("Scenes/TitleScene/Title");

		UIStateManager.Instance.SetNextState(typeof(TitleUI_Ready));
		UIState_Base title = UIStateManager.Instance.GetCurState();
		Assert.IsType<TitleUI_Running>(title);

		int okRuns = 0;
		UIManager.getinstance.AlertPopupState("Server check", AlertPopupScript.BUTTONTYPE.OK, () => okRuns++, "Retry");
		AlertPopupState alert = Assert.IsType<AlertPopupState>(title.Popup);
		string screen = UIScreen.Describe();
		Assert.Contains("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text  label \"Server check\"", screen);
		Assert.Contains("AlertPopupPanel(Clone)/Btn_Center/Lb_Center  label \"Retry\"", screen);

		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		UIStateManager.Instance.OnBackKey();
		Assert.Same(alert, title.Popup);
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);

		UIStateManager.SendEventMessage("ClosePopupOk", alert.AlertPopup);
		Assert.Null(title.Popup);
		Assert.False(alert.IsActive);
		Assert.Equal(1, okRuns);
		Assert.Empty(EngineLoop.Exceptions);
	}
}
