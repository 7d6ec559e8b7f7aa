/*
 * Holds one row of the PC race table as public fields with no methods. Each row pairs class-level
 * data with two jobs and two weapon slots, A and B. References to other table rows are mostly
 * Table_Code values, while icons, avatar and face entries are plain strings. job_Grade nests
 * Table_JOB_LIST rows inside the row. No field has an initializer, so until a loader fills them,
 * references and the list stay null and numbers stay zero. Code that reads a row must cope with
 * entries that were never set.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_PC_RACE : TableData
{
	public int index;
	public string code_Name;
	public Table_Code action;
	public eREQUIREMENT_CLASS class_Type;
	public string class_Icon_Name;
	public string avatar_Name;
	public string anicontroller_Name;
	public Table_Code passive_Skill_1;
	public Table_Code passive_Skill_2;
	public Table_Code passive_Skill_3;
	/// <summary>
	/// job_1 and job_2 each have their own Desc code, three passive skill codes and an icon string
	/// further down. Adding or removing a job means touching each of those groups.
	/// </summary>
	public eREQUIREMENT_JOB job_1;
	public Table_Code job_1_Desc;
	public Table_Code job_1_Passive_Skill_1;
	public Table_Code job_1_Passive_Skill_2;
	public Table_Code job_1_Passive_Skill_3;
	public eREQUIREMENT_JOB job_2;
	public Table_Code job_2_Desc;
	public Table_Code job_2_Passive_Skill_1;
	public Table_Code job_2_Passive_Skill_2;
	public Table_Code job_2_Passive_Skill_3;
	/// <summary>
	/// This is a nested list rather than a code reference. It stays null until assigned, so check
	/// it before iterating.
	/// </summary>
	public List<Table_JOB_LIST> job_Grade;
	/// <summary>
	/// Weapon slots A and B each carry a type, an icon string and an active skill code. The start
	/// weapon items and the five skill Desc codes per slot below follow the same A/B split.
	/// </summary>
	public eWEAPON_TYPE a_Weapon_Type;
	public string a_Weapon_Icon_Name;
	public Table_Code a_Active_Skill;
	public eWEAPON_TYPE b_Weapon_Type;
	public string b_Weapon_Icon_Name;
	public Table_Code b_Active_Skill;
	public int start_Level;
	/// <summary>
	/// The start, make and nude sets each cover the same five armor slots: head, upper, pants,
	/// glove and boots.
	/// </summary>
	public Table_Code start_Weapon_A_Item;
	public Table_Code start_Weapon_B_Item;
	public Table_Code start_Armor_Head_Item;
	public Table_Code start_Armor_Upper_Item;
	public Table_Code start_Armor_Pants_Item;
	public Table_Code start_Armor_Glove_Item;
	public Table_Code start_Armor_Boots_Item;
	public int start_Gold;
	public Table_Code make_Pc_Weapon_Item;
	public Table_Code make_Pc_Armor_Head_Item;
	public Table_Code make_Pc_Armor_Upper_Item;
	public Table_Code make_Pc_Armor_Pants_Item;
	public Table_Code make_Pc_Armor_Glove_Item;
	public Table_Code make_Pc_Armor_Boots_Item;
	public Table_Code nude_Pc_Armor_Head_Item;
	public Table_Code nude_Pc_Armor_Upper_Item;
	public Table_Code nude_Pc_Armor_Pants_Item;
	public Table_Code nude_Pc_Armor_Glove_Item;
	public Table_Code nude_Pc_Armor_Boots_Item;
	/// <summary>
	/// These two numbered weapon codes are separate from make_Pc_Weapon_Item above and are not tied
	/// to it here.
	/// </summary>
	public Table_Code make_Pc_Weapon_1_Item;
	public Table_Code make_Pc_Weapon_2_Item;
	public string make_Pc_Face_1;
	public string make_Pc_Face_2;
	public string make_Pc_Face_3;
	public bool class_Can_Make;
	public Table_Code class_Job_String_1;
	public Table_Code class_Job_String_2;
	public Table_Code class_Job_Desc_String;
	public Table_Code class_Use_Weapon_String_1;
	public Table_Code class_Weapon_Desc_1;
	public Table_Code class_Use_Weapon_String_2;
	public Table_Code class_Weapon_Desc_2;
	public Table_Code attacked_Sound;
	public int need_Job_Upgrade_Pc_Level;
	public int need_Job_Upgrade_Cash_Count;
	public int need_Job_Reset_Cash_Count;
	public Table_Code make_Pc_Img;
	public string job_1_Icon;
	public string job_2_Icon;
	public Table_Code a_Weapon_Skill_1_Desc;
	public Table_Code a_Weapon_Skill_2_Desc;
	public Table_Code a_Weapon_Skill_3_Desc;
	public Table_Code a_Weapon_Skill_4_Desc;
	public Table_Code a_Weapon_Skill_5_Desc;
	public Table_Code b_Weapon_Skill_1_Desc;
	public Table_Code b_Weapon_Skill_2_Desc;
	public Table_Code b_Weapon_Skill_3_Desc;
	public Table_Code b_Weapon_Skill_4_Desc;
	public Table_Code b_Weapon_Skill_5_Desc;
	/// <summary>
	/// These passive skill Desc fields are int, unlike the Table_Code Desc fields above, so they
	/// hold plain numbers and not code references.
	/// </summary>
	public int passive_Skill_1_Desc;
	public int passive_Skill_2_Desc;
	public int passive_Skill_3_Desc;
	public int job_1_Passive_Skill_1_Desc;
	public int job_1_Passive_Skill_2_Desc;
	public int job_1_Passive_Skill_3_Desc;
	public int job_2_Passive_Skill_1_Desc;
	public int job_2_Passive_Skill_2_Desc;
	public int job_2_Passive_Skill_3_Desc;
	public Table_Code select_Animation_A;
	public Table_Code select_Animation_B;
	/// <summary>
	/// Two independent ints; nothing in this class relates the per-hit value to the max.
	/// </summary>
	public int over_Drive_Skill_Beattacked_Point;
	public int over_Drive_Skill_Max_Point;
}
