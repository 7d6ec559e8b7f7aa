/*
 * Holds one premium table row as public fields. A one-time reward and a daily reward are each
 * stored as a type, code and count triple, next to display codes and numeric counts.
 */
using UnityEngine;

public class Table_PREMIUM : TableData
{
	public int index;
	public string code_Name;
	public Table_Code premium_Info;
	public Table_Code premium_Name;
	public string premium_Icon;
	public int premium_Group;
	public Table_Code premium_Card_Gacha;
	public int premium_Card_Gacha_Count;
	public int premium_Tower_Of_Challenge_Count;
	public int day;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
	public eREWARD_TYPE daily_Reward_Type;
	public Table_Code daily_Reward_Codename;
	public int daily_Reward_Count;
	public Table_Code ability_Type;
}
