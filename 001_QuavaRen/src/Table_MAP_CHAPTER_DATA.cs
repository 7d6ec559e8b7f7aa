/// <summary>
/// Three data classes for map chapters: a first-clear reward entry holding a type, code and count;
/// Table_MAP_CLEAR_RANK, the only one derived from TableData, with time-over thresholds, rates and
/// item counts in separate normal and raid fields; and Table_CHAPTER_DATA, holding a chapter's name
/// and story codes, action point and item costs, first-clear gold and cash, and recommended power
/// values.
/// </summary>
public class Table_FIRST_CLEAR_REWARD_DATA
{    
    public eREWARD_TYPE first_Clear_Reward_Type;
    public Table_Code first_Clear_Reward_Codename;
    public int first_Clear_Reward_Count;
}

public class Table_MAP_CLEAR_RANK : TableData
{    
    public int index;
    public string code_Name;
    public int clear_Rank_Time_Over;
    public int rank_Exp_Rate;
    public int rank_Money_Rate;
    public int add_Item_Count;
    public int raid_Clear_Rank_Time_Over;
    public int raid_Rank_Exp_Rate;
    public int raid_Money_Rate;
    public int raid_Reward_Item_Count;
    public int raid_Reward_Card_Count;
}

public class Table_CHAPTER_DATA
{    
    public Table_Code chapter_Codename;
    public Table_Code chapter_String;
    public Table_Code story_Desc_String;
    public int action_Point_Cost;
    public Table_Code cost_Item;
    public int cost_Item_Count;
    public int first_Clear_Reward_Gold;
    public int first_Clear_Reward_Cash;
    public int recommend_Attack_Power;
    public int recommend_Defence;
    /// <summary>
    /// Recommended element attack and element defence each pair an enum type with an integer value.
    /// </summary>
    public eRECOMMEND_ELEMENT_ATTACK_TYPE recommend_Element_Attack_Type;
    public int recommend_Element_Attack_Power;
    public eRECOMMEND_ELEMENT_DEFENCE_TYPE recommend_Element_Defence_Type;
    public int recommend_Element_Defence;
    public Table_Code chapter_Reward_Item_Icon;
    public Table_Code chapter_Mob_Icon;
}
