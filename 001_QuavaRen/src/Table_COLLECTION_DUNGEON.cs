/// <summary>
/// Collection dungeon map: its background sound, the three collectable objects, the revival time and the daily limit.
/// </summary>
public class Table_COLLECTION_DUNGEON : TableData
{
	public int index;
	public string code_Name;
	public string map_Filename;
	public Table_Code collection_Dungeon_Bg_Sound;
	public Table_Code reward_Item_1;
	public Table_Code reward_Item_2;
	public Table_Code reward_Item_3;
	public int revival_Time;
	public int collection_Dailycount;
}
