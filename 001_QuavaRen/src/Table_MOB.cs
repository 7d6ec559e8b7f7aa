/*
 * Monster definition row deriving from TableData. It covers names, model names, AI and faction
 * codes, movement and collision sizes, and resist bools. Hp, attack and elemental blocks come
 * next, then defence, hit, evade and critical stats. Effects, sound and a gold drop range close
 * the row. stun_Fx_Offset is written as UnityEngine.Vector3 in full because only
 * System.Collections.Generic is imported.
 */
using System.Collections.Generic;
public class Table_MOB : TableData
{
    public int index;
    public string code_Name;
    public Table_Code name_String;
    public eGRADE grade;
	
	public float scale;
    public int level;
	
    public Table_Code ai_Codename;
    public string model_Name;
	public string avatar_Name;
    public string anicontroller_Name;
    public Table_Code faction;
    public int sight_Range;
    public int move_Speed;
    public List<Table_Code> mob_Skill;
    public eCOLLSION_SHAPE collsion_Shape;
    public int radius;
    public int height;
	
    public bool knockback_Resist;
    public bool knockback_Down_Resit;
    public bool stun_Resit;
    public bool pull_Resit;
    public bool move_Block_Resit;
	
    public int hp;
	
    public int attack_Power;
	
    /// <summary>
    /// The attack, defence and resist-rate blocks each list fire, water, wind and ground in the
    /// same order, so a new element needs a field in all three.
    /// </summary>
    public int fire_Attack_Power;
    public int water_Attack_Power;
    public int wind_Attack_Power;
    public int ground_Attack_Power;
	
    public int fire_Defence_Power;
    public int water_Defence_Power;
    public int wind_Defence_Power;
    public int ground_Defence_Power;
	
    public int fire_Resist_Power_Rate;
    public int water_Resist_Power_Rate;
    public int wind_Resist_Power_Rate;
    public int ground_Resist_Power_Rate;
	
    public int defence_Power;
    public int defence_Power_Rate;
    public int hit;
    public int hit_Rate;
    public int evade;
    public int evade_Rate;
    public int ability_Critical_Hit;
    public int ability_Critical_Hit_Rate;
    public int ability_Critical_Evade;
    public int ability_Critical_Evade_Rate;
    public List<Table_Code> mob_Fx;
	public Table_Code attacked_Sound;
    public UnityEngine.Vector3 stun_Fx_Offset;
    public int gold_Drop_Rate;
    /// <summary>
    /// gold_Drop_Min and gold_Drop_Max are independent ints; nothing in this class keeps Min at or
    /// below Max.
    /// </summary>
    public int gold_Drop_Min;
    public int gold_Drop_Max;
	
    public string icon_Name;
	public eMOB_ELEMENTAL mob_Elemental;
	
}
