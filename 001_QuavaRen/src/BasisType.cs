/// <summary>
/// Parent depths for RecursiveSetParentPopup/RecursiveAddParentPopup. From the raid selection
/// popups (RaidMainState, then RaidOutRoomState, then the selection) SCREEN is RaidMainState, the
/// screen that holds RaidInRoomState.
/// </summary>
public enum BasisType
{
	SCREEN = 2,
}
