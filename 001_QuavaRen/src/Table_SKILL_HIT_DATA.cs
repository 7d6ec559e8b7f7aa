/*
 * Holds one skill hit row as public fields. It combines buff settings, hit and target data,
 * reactions and triggers, heals and a hit shape. Separate field groups cover bullets and traps,
 * each with its own effect strings and sound codes. skll_Camara_Shake nests a list of
 * Table_CAMARA_SHAKE rows. Which groups apply to a given row is left to the code that reads it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_SKILL_HIT_DATA : TableData
{
	public int index;
	public string code_Name;
	public Table_Code buff_Ability_Option;
	public int buff_Time;
	public Table_Code buff_Duration_Effect;
	public Table_Code buff_End_Effect;
	public int buff_Group;
	public string buff_Icon;
	public eHIT_TYPE hit_Type;
	public int damage_Percent;
	public int aggro_Percent;
	public eTAGET_TYPE taget_Type;
	public Vector3 position;
	public int taget_Hit_Count;
	public eTAGET_HIT_STATE taget_Hit_State;
	public Table_Code reaction_Effect;
	public eTRIGGER_REACTION_TYPE trigger_Reaction_Type;
	public int trigger_Reaction_Value;
	public int knock_Back_Distance;
	public int knock_Down_Distance;
	public bool back_Direction_Bool;
	public eTRIGGER_FUNCTION_TYPE trigger_Function_Type;
	/// <summary>
	/// trigger_Function_Rate and trigger_Function_Value are plain ints with no range check.
	/// </summary>
	public int trigger_Function_Rate;
	public int trigger_Function_Value;
	public int hp_Heal;
	public int hit_Hp_Heal;
	public int hit_Sp_Heal;
	/// <summary>
	/// height, width, length and angle are all ints stored next to hit_Shape. Which of them a shape
	/// uses is not decided here.
	/// </summary>
	public eHIT_SHAPE hit_Shape;
	public int height;
	public int width;
	public int length;
	public int angle;
	/// <summary>
	/// The bullet group covers radius, speed, three effect strings, a spear flag, an angle Vector3,
	/// life and damage-check times, and three sound codes.
	/// </summary>
	public int bullet_Radius;
	public int bullet_Speed;
	public string bullet_Effect;
	public string bullet_Remove_Effect;
	public string bullet_Explode_Effect;
	public bool bullet_Spear_Type;
	public Vector3 bullet_Angle_Course;
	public int bullet_Life_Time;
	public int bullet_Damage_Check_Time;
	public Table_Code bullet_Sound;
	public Table_Code bullet_Remove_Sound;
	public Table_Code bullet_Explode_Sound;
	/// <summary>
	/// The trap group mirrors the bullet group with radius, life and check times and effects. It
	/// adds an offset Vector3 with an offset time and count.
	/// </summary>
	public int trap_Radius;
	public int trap_Life_Time;
	public int trap_Damage_Check_Time;
	public string trap_Start_Effect;
	public string trap_Life_Effect;
	public int trap_Delay_Explode_Time;
	public string trap_Explode_Effect;
	public Vector3 trap_Offset_Position;
	public int trap_Offset_Time;
	public int trap_Offset_Count;
	public Table_Code trap_Start_Sound;
	public Table_Code trap_Explode_Sound;
	/// <summary>
	/// This list is null until assigned.
	/// </summary>
	public List<Table_CAMARA_SHAKE> skll_Camara_Shake;
	public int summon_Group;
	public int summon_Check_Monster;
}
