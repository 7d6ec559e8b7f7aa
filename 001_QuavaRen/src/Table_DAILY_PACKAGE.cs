/// <summary>
/// Daily package row deriving from TableData, with grouping and day ints and two reward triples,
/// each an eREWARD_TYPE, a Table_Code and a count.
/// </summary>
public class Table_DAILY_PACKAGE : TableData
{
    public int index;
    public string code_Name;
    public Table_Code daily_Package_Info;
    public Table_Code daily_Package_Name;
    public int daily_Package_Group;
    public int day;
    public eREWARD_TYPE reward_Type;
    public Table_Code reward_Codename;
    public int reward_Count;		
    public eREWARD_TYPE daily_Reward_Type;
    public Table_Code daily_Reward_Codename;
    public int daily_Reward_Count;
}
