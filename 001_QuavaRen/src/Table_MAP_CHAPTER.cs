/*
 * Chapter row deriving from TableData. Two Table_Code fields name the chapters before and after
 * this one, and chapter_Sector_Group lists its sectors. First-clear rewards are
 * Table_FIRST_CLEAR_REWARD_DATA objects rather than bare codes. Four reward UI codes follow: one
 * auto entry and one per class.
 */
using System.Collections.Generic;

public class Table_MAP_CHAPTER : TableData
{
    public int index;
    public string code_Name;
    public Table_Code before_Chapter_Codename;
    public Table_Code after_Chapter_Codename;
    public List<Table_Code> chapter_Sector_Group;
    public int clear_Time;
    public int reward_Money;
    public int gold_Drop_Limited;
    public Table_Code chapter_Bg_Sound;
    public string filename;
    public List<Table_FIRST_CLEAR_REWARD_DATA> first_Clear_Reward_Group;
    public eCHAPTER_TYPE chapter_Type;

    public Table_Code reward_Item_Auto_Ui;
    public Table_Code reward_Item_Swordman_Ui;
    public Table_Code reward_Item_Magician_Ui;
    public Table_Code reward_Item_Thief_Ui;
}
