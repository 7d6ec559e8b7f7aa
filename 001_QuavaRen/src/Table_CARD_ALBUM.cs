/*
 * Plain data row listing album card codes and Table_REWARD_DATA entries, with three drop flags and
 * reward text codes.
 */
using System.Collections.Generic;

public class Table_CARD_ALBUM : TableData
{
	public int index;

	public string code_Name;

	public List<Table_Code> album;

	public List<Table_REWARD_DATA> reward_Group;

	public bool drop_Raid;

	public bool drop_Tower;

	public bool drop_Shop_Card;

	public List<Table_Code> reward_String_Group;
}
