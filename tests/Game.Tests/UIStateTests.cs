using Game.Tests;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class UIStateTests : System.IDisposable
{
	readonly JourneyTests m_Run = new JourneyTests();

	public void Dispose()
	{
		m_Run.Dispose();
	}

	static bool Shown(string path)
	{
		GameObject go = UICamera.Find(path);
		return go != null && go.activeInHierarchy;
	}

	// the back key as the player presses it: down for a frame, then up
	static void PressBackKey()
	{
		Input.HostSetKey(KeyCode.Escape, true);
		EngineLoop.RunFrame();
		Input.HostSetKey(KeyCode.Escape, false);
		EngineLoop.RunFrame();
	}

	// The back key with no popup open on the title asks whether to quit (99907).
	[Fact]
	public void Back_key_on_the_title_asks_to_quit()
	{
		StartTests.StartTitleScene();
		StartTests.RunUntil(() => StartTests.ServerName().Length > 0);

		PressBackKey();

		Assert.IsType<AlertPopupState>(UIStateManager.Instance.GetCurState().Popup);
		Assert.Contains("AlertPopupPanel(Clone)/BasicPopup/Lb_Text  label \"" + TableHelper.GetText(99907) + "\"", UIScreen.Describe());
		Assert.Empty(EngineLoop.Exceptions);
	}

	// A town screen opens in window mode; its return button closes it and shows the town again.
	[Fact]
	public void Return_button_takes_a_town_screen_back_to_the_town()
	{
		JourneyTests.EnterTown("Alice");
		JourneyTests.Click("LeftPopup/Challenge/Btn");
		StartTests.RunUntil(() => Shown("TownMainPanel(Clone)/WindowMode/btn_back"));
		Assert.False(Shown("TownSubPanel(Clone)/Pad"));
		Assert.Equal(TableHelper.GetText(50026), UICamera.Find("WindowMode/Lb_Title").GetComponent<UILabel>().text);

		JourneyTests.Click("WindowMode/btn_back");
		StartTests.RunUntil(() => Shown("TownSubPanel(Clone)/Pad"));
		Assert.False(Shown("TownMainPanel(Clone)/WindowMode"));
		Assert.IsType<TownSubState>(UIStateManager.Instance.GetCurState().Popup.Popup);
	}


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
