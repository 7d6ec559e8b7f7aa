/*
 * Item definition row deriving from TableData, plus a small wrapper class for its ability list.
 * Several type enums sit side by side as separate fields. Bool flags sit next to related values,
 * such as sell_Bool with sell_Price and stack_Bool with stack_Count. Many fields are Table_Code
 * references to other entries.
 */
using System.Collections.Generic;
/// <summary>
/// Single-field wrapper around a Table_Code; item_Equip_Ability_Group holds a list of these objects
/// rather than bare codes.
/// </summary>
public class Table_EQUIP_ABILITY
{
    public Table_Code rnd_Ability;
}
public class Table_ITEM_INFO : TableData
{
    public int index;
    public string code_Name;
    public bool manage_Tool_Bool;
    public Table_Code name_String;
    public Table_Code description_String;
    public string icon_Name_S;
    public string icon_Name_L;
    /// <summary>
    /// sell_Bool and sell_Price are independent fields, so a price can be set while the bool is
    /// false; nothing here links them, and the same holds for stack_Bool and extraction_Bool.
    /// </summary>
    public bool sell_Bool;
    public int sell_Price;
    public bool storage_Bool;
    /// <summary>
    /// Each type enum is its own field, so a row carries a value in every one at once, whatever
    /// main_Type holds.
    /// </summary>
    public eITEM_MAIN_TYPE main_Type;
    public eEQUIP_TYPE equip_Type;
    public eWEAPON_TYPE weapon_Type;
    public eARMOR_TYPE armor_Type;
    public eACCESSARY_TYPE accessary_Type;
    public eEQUIP_SLOT equip_Slot;
    public eUSE_TYPE use_Type;
    public eETC_TYPE etc_Type;
    public eCARD_TYPE card_Type;
    public eELEMENT element;
    public eRARITY rarity;
    public eREQUIREMENT_CLASS requirement_Class;
    public eREQUIREMENT_JOB requirement_Job;
    public int requirement_Level;
    public int job_Level;
    public string prefab_Name;
    public eOPTION_LIST main_Value_Type;
    public int main_Value;
    public Table_Code card_Slot;
    public List<Table_EQUIP_ABILITY> item_Equip_Ability_Group;
    public Table_Code weapon_Skill_Group;
    public int card_Exp;
    public Table_Code card_Option;
    public int material_Cost;
    public bool stack_Bool;
    public int stack_Count;
    public int cool_Time;
    public int cool_Time_Group;
    public Table_Code card_Evolution;
    public bool extraction_Bool;
    public Table_Code extraction_Item;
    public Table_Code use_Fx_Info;
    public Table_Code use_Sound_Info;
    public Table_Code equip_Fx_Info;
    public Table_Code card_Equip_Fx_Info;
    public Table_Code requirement_League;
    public int worldtree_Point_Prey;
}
