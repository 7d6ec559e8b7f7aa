/*
 * TableData record holding a level, a gold amount for levelling up and three member counts.
 */
using UnityEngine;

public class Table_GUILD_LV : TableData
{    
    public int index;
    public string code_Name;
    public int lv;
    public int guild_Lvup_Need_Gold;
    public int max_Members;
    public int elite_Members;
    public int good_Members;
}
