/*
 * Holds one raid row as public fields. It groups display codes and strings, entry costs and level
 * limits, rewards, recommended stats and player placement. chapter_Sector_Group nests a list of
 * codes. Unfilled references and the list stay null.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_RAID : TableData
{
	public int index;
	public string code_Name;
	public Table_Code raid_Monster_Name;
	public Table_Code raid_Description;
	public int recommend_Attack;
	public int recommend_Defence;
	public Table_Code raid_Bg_Sound;
	public string filename;
	public string raid_Boss_Icon_Name;
	public string raid_Tap_Icon_Name;
	public eRAID_ELEMENT raid_Element;
	public int action_Point_Cost;
	public Table_Code cost_Item;
	public int cost_Item_Count;
	public Table_Code condition_Episode;
	/// <summary>
	/// This is the only list in the row. It is null until assigned.
	/// </summary>
	public List<Table_Code> chapter_Sector_Group;
	public int clear_Time;
	public int reward_Exp;
	public int reward_Money;
	public Table_Code reward_Card_Gacha_Codename;
	public Table_Code reward_Item_Codename;
	/// <summary>
	/// player_Codename_1 to 3 are Vector3 values. Each one pairs by number with player_Rotation_1
	/// to 3 at the end of the class.
	/// </summary>
	public Vector3 player_Codename_1;
	public Vector3 player_Codename_2;
	public Vector3 player_Codename_3;
	public int entrance_Min_Lv;
	public int entrance_Max_Lv;
	public eRECOMMEND_ELEMENT_TYPE recommend_Elemental_Attack_Type_Icon;
	public int recommend_Type_Attack_Power;
	public eRECOMMEND_ELEMENT_TYPE recommend_Elemental_Defence_Type_Icon;
	public int recommend_Type_Defence_Power;
	public Table_Code map_Reward_Card_Icon;
	public Table_Code map_Reward_Item_Icon;
	public Vector3 player_Rotation_1;
	public Vector3 player_Rotation_2;
	public Vector3 player_Rotation_3;
}
