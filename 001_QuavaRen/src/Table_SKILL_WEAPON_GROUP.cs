/*
 * Holds one weapon skill set: lists of default attack and skill codes, an over drive skill, a
 * survival skill and four numbered sever skill codes.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_SKILL_WEAPON_GROUP : TableData
{
	public int index;
	public string code_Name;
	public List<Table_Code> default_Attack;
	public Table_Code over_Drive_Skill;
	public List<Table_Code> skill;
	public Table_Code survival_Skill;
	public Table_Code sever_Skill_1;
	public Table_Code sever_Skill_2;
	public Table_Code sever_Skill_3;
	public Table_Code sever_Skill_4;
}
