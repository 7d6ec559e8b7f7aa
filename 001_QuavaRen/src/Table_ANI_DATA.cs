using System.Collections.Generic;

/// <summary>
/// Animation row: one clip of one animator controller. TextTablesLoader upper-cases
/// ani_Controller_Name and path after loading, for TableHelper.GetAniData's lookups.
/// </summary>
public class Table_ANI_DATA : TableData
{
	public int index;
	public string code_Name;
	public string ani_Controller_Name;
	public string path;
	public estateCode statecode;
	public int ani_Time;
	public bool unbeatable_State_Bool;
	public bool knockback_Resist;
	public bool knockback_Down_Resit;
	public bool stun_Resit;
	public bool pull_Resit;
	public List<Table_FX_LIST> fx;
	public List<Table_SKILL_FX_LIST> skill;
	public List<Table_SOUND_LIST> sound;
	public List<Table_BUBBLE_LIST> bubble;
}
