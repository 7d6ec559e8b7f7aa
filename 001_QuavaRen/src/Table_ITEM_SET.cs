/// <summary>
/// Set row deriving from TableData with class, job and job-level requirements and a name. It has
/// seven slot Table_Code references: two weapons, head, upper, pant, glove and boots. It also has
/// five set_Parts_Ability references numbered 2 through 6, with none numbered 1.
/// </summary>
public class Table_ITEM_SET : TableData
{
    public int index;
    public string code_Name;
    public eREQUIREMENT_CLASS requirement_Class;
    public eREQUIREMENT_JOB requirement_Job;
    public int job_Level;
    public Table_Code name_String;
    public Table_Code set_Weapon_1;
    public Table_Code set_Weapon_2;
    public Table_Code set_Head;
    public Table_Code set_Upper;
    public Table_Code set_Pant;
    public Table_Code set_Glove;
    public Table_Code set_Boots;
    public Table_Code set_Parts_Ability_2;
    public Table_Code set_Parts_Ability_3;
    public Table_Code set_Parts_Ability_4;
    public Table_Code set_Parts_Ability_5;
    public Table_Code set_Parts_Ability_6;
}
