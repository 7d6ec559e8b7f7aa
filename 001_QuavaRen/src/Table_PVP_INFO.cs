/*
 * Holds one PVP mode row as public fields with no logic. It carries entry rules, costs, reward
 * points, streak values, open and close ints and per-team spawn data for factions A and B. Fields
 * without initializers default to zero or null until filled.
 */
using UnityEngine;

public class Table_PVP_INFO : TableData
{
	public int index;
	public string code_Name;
	public ePVP_MODE_TYPE pvp_Mode_Type;
	public string map_Prefab;
	public Table_Code a_Faction_Spawn_Group_Codename;
	public Table_Code b_Faction_Spawn_Group_Codename;
	public Table_Code mode_Desc;
	public int enter_Need_Lv;
	public int playtime;
	public int play_Need_Point;
	public int free_Cash_Cost;
	public int win_Reward_Point;
	public int lose_Reward_Point;
	public int pvp_Reward_Gold;
	/// <summary>
	/// Streak rewards come as parallel triples for 10, 50 and 100. Each count has a plain int and a
	/// Cash int, matched by number.
	/// </summary>
	public int game_Winning_Streak_10;
	public int game_Winning_Streak_50;
	public int game_Winning_Streak_100;
	public int game_Winning_Streak_Cash_10;
	public int game_Winning_Streak_Cash_50;
	public int game_Winning_Streak_Cash_100;
	public int open_Time;
	public int close_Time;
	/// <summary>
	/// Each team has three spawn entries. They are stored as Vector3 values, not Table_Code
	/// references, despite their names.
	/// </summary>
	public Vector3 pvp_A_Team_Spawn_Group_Codename_1;
	public Vector3 pvp_A_Team_Spawn_Group_Codename_2;
	public Vector3 pvp_A_Team_Spawn_Group_Codename_3;
	public Vector3 pvp_B_Team_Spawn_Group_Codename_1;
	public Vector3 pvp_B_Team_Spawn_Group_Codename_2;
	public Vector3 pvp_B_Team_Spawn_Group_Codename_3;
	public int holding_Time;
	public int win_Point;
	public int play_Grade_Point;
	public int win_Grade_Point;
	public int lose_Grade_Point;
}
