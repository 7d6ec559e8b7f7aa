/*
 * Holds one world tree grade and level row. Gold and point costs sit with a guild reward triple.
 * Per-member rewards are a list of Table_GUILDMEMBER_REWARD_DATA.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_WORLDTREE_INFO : TableData
{
	public int index;
	public string code_Name;
	public Table_Code worldtree_Name_String;
	public string worldtree_Prefab_Name;
	public int worldtree_Grade;
	public int worldtree_Level;
	public int worldtree_Gradeup_Gold;
	public int worldtree_Levelup_Point;
	/// <summary>
	/// This list is null until assigned, so check it before reading member rewards.
	/// </summary>
	public List<Table_GUILDMEMBER_REWARD_DATA> guildmember_Reward_Group;
	public eREWARD_TYPE guild_Rewardtype;
	public Table_Code guild_Rewardcodename;
	public int guild_Reward_Count;
}
