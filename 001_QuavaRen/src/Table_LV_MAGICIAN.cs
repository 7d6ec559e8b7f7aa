/*
 * Per-level stat row for one class deriving from TableData, with level, need_Exp, base stats,
 * regen, rates, a skill point grant, an open_Skill_Codename list and max_Ap_Point. Its fields
 * match Table_LV_SWORD_MAN and Table_LV_THIEF one for one with no shared base beyond TableData, so
 * changes must be copied by hand.
 */
using System.Collections.Generic;
public class Table_LV_MAGICIAN : TableData
{
    public int index;
    public string code_Name;
    public int level;
    public int need_Exp;
    public int hp;
    public int sp;
    public int attack_Power;
    public int defence_Power;
    public int base_Defence_Power_Rate;
    public int hit_Rate;
    public int base_Hit;
    public int evade_Rate;
    public int base_Evade;
    public int hp_Regen;
    public int sp_Regen;
    public int move_Speed;
    public int critical_Hit_Rate;
    public int base_Cratical_Hit;
    public int critical_Evade_Rate;
    public int base_Critical_Evade;
    public int get_Skill_Point;
    public List<Table_Code> open_Skill_Codename;
    public int max_Ap_Point;
}
