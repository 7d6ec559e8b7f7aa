/// <summary>
/// Table_UI_STRING indices named for the tab labels that SetString takes them for.
/// </summary>
public static class StringTableID
{
	public const int StringTable_ID_50276 = 50276;
	public const int StringTable_ID_50277 = 50277;
	public const int StringTable_ID_59002 = 59002;
	public const int StringTable_ID_59003 = 59003;
	public const int StringTable_ID_59004 = 59004;
}
