/// <summary>
/// Collectable object of a collection dungeon; reward_Codename points at the item it gives.
/// </summary>
public class Table_COLLECTION_DUNGEON_OBJECT : TableData
{
	public int index;
	public string code_Name;
	public Table_Code reward_Codename;
}
