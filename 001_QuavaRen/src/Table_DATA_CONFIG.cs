/*
 * Flat record of tuning values deriving from TableData. It holds int and float numbers, Table_Code
 * references, one string and one Vector2. It has no methods, so nothing in it checks ranges, units
 * or links between fields.
 */
using UnityEngine;
public class Table_DATA_CONFIG : TableData
{
    public int index;                
    public string code_Name;
    public Table_Code hit_Fx_Codename;
    public Table_Code stun_Fx_Codename;
    public int knock_Back_Speed;
    public int spawn_Wait_Time;
    public int pc_Knockdown_Time;
    public int boss_Death_Zoom_Value;
    public int boss_Death_Slow_Time;
    /// <summary>
    /// The three _Formula fields are float, so they can hold fractional factors that the int fields
    /// beside them cannot.
    /// </summary>
    public float card_Exp_Formula;
    public int action_Point_Recovery_Time;
    public float storage_Price_Formula;
    public int revival_Cash;
    /// <summary>
    /// gold_Drop_Fx is a plain string, while the other effect and sound entries in this row are
    /// Table_Code references.
    /// </summary>
    public string gold_Drop_Fx;
    public Table_Code town_Bg_Sound;
    public Table_Code title_Bg_Sound;
    public Table_Code select_Pc_Bg_Sound;
    public float card_Gold_Formula;
    public int need_Job_Reset_Cash;
    public int need_Skill_Reset_Cash;
    public int battle_Pass_Gold_Rate;
    public int battle_Pass_Exp_Rate;
    public int autobattle_Cooltime;
    public int default_Percent;
    public int damage_Percent;
    public int damage_Percent_2;
    public int guild_Make_Lv;
    public int guild_Make_Cash;
    public Table_Code guild_Make_Item;
    public int guild_Make_Item_Count;
    public int join_Guild_Lv;
    public Table_Code guild_Stamp_Reward;
    public int invincible;
    /// <summary>
    /// The acquire-effect and signboard timings are float while the bubble timings are int, so only
    /// the former can take fractional values.
    /// </summary>
    public float acquire_Effect_Fade_In_Time;
    public float acquire_Effect_Duration_Time;
    public float acquire_Effect_Fade_Out_Time;
    public float acquire_Effect_Click_Fade_Out_Time;
    /// <summary>
    /// name_Tag is the only Vector2 field and the one use of the UnityEngine import.
    /// </summary>
    public Vector2 name_Tag;
    public int tower_Of_Challenge_Free;
    public int pvp_Point_Recovery_Time;
    public int auto_Potion_Use;
    public int speech_Bubble_Life_Time;
    public int bubble_Fade_In_Time;
    public int bubble_Fade_Out_Time;
    public int pull_Speed;
    public float signboard_Fade_In_Time;
    public float signboard_Duration_Time;
    public float signboard_Fade_Out_Time;
    public int pc_Make_Cash;
    public int pc_Make_Gold;
    public int over_Drive_Skill_Point_Plus;
    /// <summary>
    /// Hit, evade, critical hit, critical evade and dfence each have a matching _Value, _Maximize
    /// and _Value_2 int in three parallel blocks, so a new stat needs a field in all three.
    /// </summary>
    public int hit_Rate_Value;
    public int evade_Rate_Value;
    public int critical_Hit_Rate_Value;
    public int critical_Evade_Hit_Rate_Value;
    public int dfence_Rate_Value;
    /// <summary>
    /// worldtree_Point_Base and elemental_Rate_Value sit inside the first block but have no
    /// _Maximize or _Value_2 partner.
    /// </summary>
    public int worldtree_Point_Base;
    public int elemental_Rate_Value;
    public int hit_Rate_Maximize;
    public int evade_Rate_Maximize;
    public int critical_Hit_Rate_Maximize;
    public int critical_Evade_Hit_Rate_Maximize;
    public int dfence_Rate_Maximize;
    public int hit_Rate_Value_2;
    public int evade_Rate_Value_2;
    public int critical_Hit_Rate_Value_2;
    public int critical_Evade_Hit_Rate_Value_2;
    public int dfence_Rate_Value_2;
    public int worldtree_Reward_Max;
}
