using UnityEngine;
using Xunit;

public class UIStateTests
{
	// A screen set entered through UIStateManager, one of the game's popup states opened on it,
	// events sent with UIStateManager.SendEventMessage lock and unlock the back key, which then
	// closes the popup.
	[Fact]
	public void PopupOnScreenSetHearsEventsAndClosesByBackKey()
	{
		EngineLoop.ResetWorld();

		UIStateManager manager = UIStateManager.Instance;
		manager.SetNextState(typeof(DungeonUI_Ready));
		EngineLoop.RunFrame();

		UIState_Base screen = manager.GetCurState();
		Assert.IsType<DungeonUI_Ready>(screen);

		UISubState_Base popup = screen.AddPopup(typeof(NotificationPopupState));
		EngineLoop.RunFrame();
		Assert.Same(popup, screen.Popup);
		Assert.True(popup.IsActive);

		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		manager.OnBackKey();
		Assert.Same(popup, screen.Popup);

		UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
		manager.OnBackKey();
		Assert.Null(screen.Popup);
		Assert.False(popup.IsActive);

		manager.SetNextState(typeof(DungeonUI_ResultFalied));
		Assert.IsType<DungeonUI_ResultFalied>(manager.GetCurState());
		Assert.Empty(EngineLoop.Exceptions);
	}
}
