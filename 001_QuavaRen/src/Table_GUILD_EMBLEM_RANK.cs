/*
 * TableData record tying an integer guild rank to a reward type, code and count, plus an emblem
 * path.
 */
using UnityEngine;

public class Table_GUILD_EMBLEM_RANK : TableData
{    
    public int index;
    public string code_Name;
    public int emblem_Guild_Rank;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
    public string emblem_Path;
}
