/// <summary>
/// Plain data row giving a sound's path, loop flag and integer gain.
/// </summary>
public class Table_APK_SOUND_INFO : TableData
{
	public int index;

	public string code_Name;

	public string path;

	public bool loop_Bool;

	public int gain;
}
