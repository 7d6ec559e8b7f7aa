/*
 * Two plain data classes: Table_EVENT_STAMP, derived from TableData, holds a stamp type and a
 * title code.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_STAMP_REWARD
{    
    public string event_Stamp_Day;
    public eREWARD_TYPE reward_Type;
    public Table_Code reward_Codename;
    public int reward_Count;
    public Table_Code event_Stamp_Description;
}

public class Table_EVENT_STAMP : TableData
{
    public int index;
    public string code_Name;
    public eEVENT_STAMP_TYPE event_Stamp_Type;
	public Table_Code event_Stamp_Title;
    /// <summary>
    /// Each entry pairs a stamp day string with a reward type, reward code, reward count and
    /// description code.
    /// </summary>
    public List<Table_STAMP_REWARD> stamp_Group;
}
