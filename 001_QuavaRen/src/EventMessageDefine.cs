/// <summary>
/// Names of game and UI events, for the states that switch on them.
/// </summary>
public static class EventMessageDefine
{
	public const string GoLobby = "GoLobby";
	public const string FailedSingleChapter = "FailedSingleChapter";
	public const string CloseDefeatPopup = "CloseDefeatPopup";
	public const string EndBattleConnectProcessing = "EndBattleConnectProcessing";
}
