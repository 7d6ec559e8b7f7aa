/// <summary>
/// Not derived from TableData: sound code, integer play time and a clear-type flag.
/// </summary>
public class Table_SOUND_LIST
{
	public Table_Code sound;

	public int sound_Play_Time;

	public bool sound_Clear_Type;
}
