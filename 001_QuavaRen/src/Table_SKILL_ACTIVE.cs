/*
 * Holds one active skill row as public fields. Timing values are ints, and most come in start and
 * end pairs: move, not-collision, invisible, fov, camera delay and blackout. Upgrade needs are
 * listed next to sp and cool_Time. Three nested lists hold skip times, hit data groups and
 * Table_SLOW_DATA_GROUP rows. These lists stay null until assigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_SKILL_ACTIVE : TableData
{
	public int index;
	public string code_Name;
	public eREQUIREMENT_CLASS requirement_Class;
	public eREQUIREMENT_JOB requirement_Job;
	public int job_Level;
	public eSKILL_TYPE skill_Type;
	public bool move_Block_Ues_Check;
	public Table_Code passive_Ability;
	public string icon;
	public int damage_Percent;
	public Table_Code name_String;
	public Table_Code desc_Strng;
	public Table_Code ani_Codename;
	/// <summary>
	/// Start and end pairs are stored independently. Nothing here ensures that a start is not after
	/// its end.
	/// </summary>
	public int default_Attack_Input_Start_Time;
	public int skill_Distance_Min;
	public int skill_Distance_Max;
	public int move_Start_Time;
	public int move_End_Time;
	public int move_Speed;
	public eMOVE_COURSE move_Course;
	public int not_Collision_Start_Time;
	public int not_Collision_End_Time;
	public int invisible_Start_Time;
	public int invisible_End_Time;
	public Table_Code buff_Option_Codename;
	public string grade_Group;
	public bool upgrade_Boolean;
	public int level;
	public int need_Upgrade_Pc_Level;
	public int need_Upgrade_Point;
	public int need_Upgrade_Gold;
	public Table_Code need_Upgrade_Item;
	public int need_Upgrade_Item_Count;
	public int sp;
	public int cool_Time;
	/// <summary>
	/// skill_Skip, hit_Data and slow_Data are the row's nested lists. Iterate them only after a
	/// null check.
	/// </summary>
	public List<Table_SKILL_SKIP_TIME> skill_Skip;
	public List<Table_SKILL_HIT_DATA_GROUP> hit_Data;
	public int fov_Start_Time;
	public int fov_End_Time;
	public int fov_Duration_Time;
	public int fov_Return_Time;
	/// <summary>
	/// fov_End_Value is the only float in the fov group; the fov times are ints.
	/// </summary>
	public float fov_End_Value;
	public int camera_Delay_Start_Time;
	public int camera_Delay_End_Time;
	public int camera_Delay_Speed;
	public List<Table_SLOW_DATA_GROUP> slow_Data;
	public int blackout_Strat_Time;
	public int blackout_End_Time;
	public int black_Out_Fade_Speed;
	public int over_Drive_Pve_Skill_Point;
	public int over_Drive_Pvp_Skill_Point;
}
