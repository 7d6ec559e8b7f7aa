/// <summary>
/// Plain data row pairing an index and code name with a text string.
/// </summary>
public class Table_APK_STRING : TableData
{
	public int index;

	public string code_Name;

	public string text;
}
