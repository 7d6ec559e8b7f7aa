/*
 * Record of one level's values: required experience, combat stats, regeneration, skill point gain
 * and a max_Ap_Point value; unlike most classes here, it does not derive from TableData.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_MAGICIAN_LV
{
    public int index;
    public string code_Name;
    public int level;
    public int need_Exp;
    public int hp;
    public int sp;
    public int attack_Power;
    public int defence_Power;
    public int hit_Rate;
    public int evade_Rate;
    public int hp_Regen;
    public int sp_Regen;
    public int move_Speed;
    public int critical_Hit_Rate;
    public int critical_Evade_Rate;
    public int get_Skill_Point;
    /// <summary>
    /// A list, so a single level can open several skill codes at once.
    /// </summary>
    public List<Table_Code> open_Skill_Codename;
    public int max_Ap_Point;
}
