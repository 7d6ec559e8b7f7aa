using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A monster's status from its Table_MOB row: its abilities, its skills (mob_Skill), its AI row
/// and its phases. Skills have cool times of their own (IsSkillUse / SetSkillUsed).
/// </summary>
public partial class MonsterStatus : CharStatus
{
    public Table_MOB TableInfo { get; protected set; }

    /// <summary>
    /// The mob's skills in mob_Skill order (null for a missing row).
    /// </summary>
    public List<Table_SKILL_ACTIVE> SkillInfoList { get; protected set; }

    protected Dictionary<SkillNum, CoolTime> SkillCoolTimes = new Dictionary<SkillNum, CoolTime>();

    public MonsterStatus()
    {
        SkillInfoList = new List<Table_SKILL_ACTIVE>();
    }

    public void SetInfo(Table_MOB tableInfo)
    {
        TableInfo = tableInfo;
        SkillInfoList.Clear();
        SkillCoolTimes.Clear();
        if (tableInfo == null)
            return;

        Level = tableInfo.level;
        Ability.setbaseAbility(GetAbility(tableInfo));
        if (tableInfo.mob_Skill != null)
        {
            foreach (Table_Code code in tableInfo.mob_Skill)
                SkillInfoList.Add(code != null ? TableManager.Get<Table_SKILL_ACTIVE>(code.index) : null);
        }
        SetAIInfo(tableInfo);
    }

    // AISetInfo and the phases are in MonsterStatus.Phase.cs.
    partial void SetAIInfo(Table_MOB tableInfo);

    public override void Update(GameUnit owner)
    {
        base.Update(owner);
        foreach (var cool in SkillCoolTimes)
            cool.Value.TimeUpdate();
    }

    public eGRADE GetGrade()
    {
        return TableInfo != null ? TableInfo.grade : eGRADE.NONE;
    }

    /// <summary>
    /// Bosses (BOSS and raid boss) get the boss camera and UI.
    /// </summary>
    public bool IsBossObject()
    {
        eGRADE grade = GetGrade();
        return grade == eGRADE.BOSS || grade == eGRADE.RADEBOSS;
    }

    /// <summary>
    /// Destroyable objects (grade OBJECT) stand still: no AI, no knock-back, no corpse wait.
    /// </summary>
    public bool IsDestroyableObject()
    {
        return TableInfo != null && TableInfo.grade == eGRADE.OBJECT;
    }

    /// <summary>
    /// Seconds a monster stays idle before acting (the AI row's wait_Stay_Time is in hundredths).
    /// </summary>
    public float GetWaitTime()
    {
        Table_AI_INFO ai = GetAIInfo();
        return ai != null ? ai.wait_Stay_Time * 0.01f : 0f;
    }

    public Table_AI_INFO GetAIInfo()
    {
        if (TableInfo == null || TableInfo.ai_Codename == null)
            return null;
        return TableManager.Get<Table_AI_INFO>(TableInfo.ai_Codename.index);
    }

    /// <summary>
    /// A skill slot may be used when it has no cool time running.
    /// </summary>
    public bool IsSkillUse(SkillNum skillNum)
    {
        CoolTime cool;
        if (SkillCoolTimes.TryGetValue(skillNum, out cool))
            return cool.RemainingTime <= 0f;
        return true;
    }

    public void SetSkillUsed(SkillNum skillNum, float coolTime)
    {
        CoolTime cool;
        if (SkillCoolTimes.TryGetValue(skillNum, out cool))
            cool.SetTime(coolTime);
        else
            SkillCoolTimes.Add(skillNum, new CoolTime(coolTime));
    }

    public override string GetAniCtrlName()
    {
        return GetAniCtrlName(TableInfo);
    }

    public override string GetAniAvatarName()
    {
        return TableInfo != null ? TableInfo.avatar_Name : null;
    }

    public static string GetAniCtrlName(Table_MOB mob)
    {
        return mob != null ? mob.anicontroller_Name : null;
    }

    /// <summary>
    /// The row's abilities as option values.
    /// </summary>
    public static Model_Ability GetAbility(Table_MOB mob)
    {
        Model_Ability ability = new Model_Ability();
        if (mob == null)
            return ability;
        ability.SetAbility(eOPTION_LIST.ability_hp, mob.hp);
        ability.SetAbility(eOPTION_LIST.ability_attack_power, mob.attack_Power);
        ability.SetAbility(eOPTION_LIST.ability_defence_power, mob.defence_Power);
        ability.SetAbility(eOPTION_LIST.ability_defence_power_rate, mob.defence_Power_Rate);
        ability.SetAbility(eOPTION_LIST.ability_hit, mob.hit);
        ability.SetAbility(eOPTION_LIST.ability_hit_rate, mob.hit_Rate);
        ability.SetAbility(eOPTION_LIST.ability_evade, mob.evade);
        ability.SetAbility(eOPTION_LIST.ability_evade_rate, mob.evade_Rate);
        ability.SetAbility(eOPTION_LIST.ability_critical_hit, mob.ability_Critical_Hit);
        ability.SetAbility(eOPTION_LIST.ability_critical_hit_rate, mob.ability_Critical_Hit_Rate);
        ability.SetAbility(eOPTION_LIST.ability_critical_evade, mob.ability_Critical_Evade);
        ability.SetAbility(eOPTION_LIST.ability_critical_evade_rate, mob.ability_Critical_Evade_Rate);
        ability.SetAbility(eOPTION_LIST.ability_move_speed, mob.move_Speed);
        ability.SetAbility(eOPTION_LIST.ability_fire_attack_power, mob.fire_Attack_Power);
        ability.SetAbility(eOPTION_LIST.ability_water_attack_power, mob.water_Attack_Power);
        ability.SetAbility(eOPTION_LIST.ability_wind_attack_power, mob.wind_Attack_Power);
        ability.SetAbility(eOPTION_LIST.ability_ground_attack_power, mob.ground_Attack_Power);
        ability.SetAbility(eOPTION_LIST.ability_fire_defence_power, mob.fire_Defence_Power);
        ability.SetAbility(eOPTION_LIST.ability_water_defence_power, mob.water_Defence_Power);
        ability.SetAbility(eOPTION_LIST.ability_wind_defence_power, mob.wind_Defence_Power);
        ability.SetAbility(eOPTION_LIST.ability_ground_defence_power, mob.ground_Defence_Power);
        ability.SetAbility(eOPTION_LIST.ability_fire_resist_power_rate, mob.fire_Resist_Power_Rate);
        ability.SetAbility(eOPTION_LIST.ability_water_resist_power_rate, mob.water_Resist_Power_Rate);
        ability.SetAbility(eOPTION_LIST.ability_wind_resist_power_rate, mob.wind_Resist_Power_Rate);
        ability.SetAbility(eOPTION_LIST.ability_ground_resist_power_rate, mob.ground_Resist_Power_Rate);
        return ability;
    }
}
