/*
 * TableData record for one mission: name and description codes, a day type with day and week group
 * numbers, and a condition enum with its required count.
 */
using UnityEngine;

public class Table_MISSION : TableData
{    
    public int index;
    public string code_Name;
    public Table_Code name;
    public Table_Code description;
    public eDAY_TYPE day_Type;
    public int day_Group;
    public int week_Group;
    public eCONDITON conditon;
    public int condition_Count;
    /// <summary>
    /// A reward type, code and count, followed by two completion dialog codes, one of them for
    /// plural counts.
    /// </summary>
    public eREWARD_TYPE reward_Type;
    public Table_Code reward_Codename;
    public int reward_Count;
	public Table_Code complete_Mission_Dialog;
	public Table_Code complete_Mission_Dialog_Plural_Count;
}
