/// <summary>
/// How many parents up the town screens' state sits (Recursive*ParentPopup depth):
/// TownUI_Running holds TownMainState, which holds TownSubState, and every town screen is a
/// popup of TownUI_Running.
/// </summary>
public static class ParentStateType
{
	public const int TownMain = 1;
	public const int TownSub = 2;
}
