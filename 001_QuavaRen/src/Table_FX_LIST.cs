/// <summary>
/// Not derived from TableData; pairs an effect code with a clear-type flag.
/// </summary>
public class Table_FX_LIST
{
	public Table_Code fx;

	public bool clear_Type;
}
