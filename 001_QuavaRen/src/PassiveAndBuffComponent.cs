/*
 * Keeps a game unit's passive options and timed buffs and turns them into a running total of
 * ability values in a Model_Ability. Skill table rows come in through the Add overloads and are
 * built into PassiveBuffInfo1 entries. An entry with Time above zero goes to BuffList and is
 * counted down by Update. Any other entry stays in PassiveList. SumTypeValue applies an entry's
 * effect when it is added and undoes it when it expires or is removed, using the amount it
 * recorded on the entry. Init, and for player units InitEquipManager, must run first, because
 * several ability types read the owner and its equipment.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One option entry. Time above zero makes it a timed buff, otherwise it is a passive.
/// AddAbilityValue stores the whole number SumTypeValue actually added, so removal subtracts
/// exactly that amount.
/// </summary>
public class PassiveBuffInfo1
{
    public eOPTION_LIST eAbilityType;
    public int AddAbilityValue;
    public int BuffGroup;
    public Table_FxInfo DurationFxInfo;
    public ParticleEffectGripper DurationEffect;
    public Table_FxInfo EndFxInfo;
    /// <summary>
    /// Duration at the moment the buff was applied or refreshed, used as the denominator in Ratio.
    /// </summary>
    public float OriginTime;
    public float Time;
    public float Value;

    public PassiveBuffInfo1(eOPTION_LIST type, float value, float time, int buffGroup, int durationFxIndex = 0,
        int endFxIndex = 0)
    {
        eAbilityType = type;
        Value = value;
        Time = time;
        OriginTime = time;
        BuffGroup = buffGroup;
        // An index of 0 or less means no effect, and no table lookup is made.
        if (durationFxIndex > 0)
            DurationFxInfo = TableManager.Get<Table_FxInfo>(durationFxIndex);
        if (endFxIndex > 0)
            EndFxInfo = TableManager.Get<Table_FxInfo>(endFxIndex);
    }

    public float Ratio()
    {
        // Fraction of the duration left. For example, Time 1.5 of OriginTime 3 gives 0.5. Once
        // Time has gone below zero, the clamp returns 0.
        return Mathf.Max(Time / OriginTime, 0);
    }
}

public class PassiveAndBuffManager
{
    /// <summary>
    /// Timed buffs. Update lowers their Time each frame, and each one is matched to others by
    /// BuffGroup.
    /// </summary>
    public List<PassiveBuffInfo1> BuffList = new List<PassiveBuffInfo1>();
    private EquipManager EquipMng;
    private GameUnit Owner;
    private List<PassiveBuffInfo1> PassiveList = new List<PassiveBuffInfo1>();
    /// <summary>
    /// Scratch list for Update, so expired buffs are removed after the loop over BuffList and not
    /// during it.
    /// </summary>
    private List<PassiveBuffInfo1> RemoveList = new List<PassiveBuffInfo1>();

    /// <summary>
    /// Running totals built by SumTypeValue and read by GetValue. Entries add to it and subtract
    /// from it, so it must stay in step with the two lists.
    /// </summary>
    private Model_Ability ModelAbility = new Model_Ability();

    private ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();

    public void Init(GameUnit owner)
    {
        Owner = owner;
    }

    /// <summary>
    /// Drops every entry and resets the totals directly, without calling SumTypeValue for each
    /// entry, so no per-type reversal or UI refresh takes place.
    /// </summary>
    public void Clear()
    {
        PassiveList.Clear();
        BuffList.Clear();
        RemoveList.Clear();
        ModelAbility.Reset();
    }

    /// <summary>
    /// EquipMng is set only when the owner is a PlayerUnit whose Status is a PlayerStatus;
    /// otherwise it stays unset. The add branches of the passive types that read EquipMng depend on
    /// this call having been made.
    /// </summary>
    public void InitEquipManager()
    {
        var charunit = Owner as PlayerUnit;
        if (charunit != null)
        {
            var player = charunit.Status as PlayerStatus;
            if(player != null)
            EquipMng = player.EquicMng;
        }
    }

    /// <summary>
    /// Adds up the raw table Value of each type across buffs first and then passives. For example,
    /// buffs of one type with 5 and 3 plus a passive with 2 give 10. These are not the derived
    /// amounts that GetValue returns. Removing and re-adding the key has the same effect as
    /// overwriting it.
    /// </summary>
    public Dictionary<eOPTION_LIST, float> GetPassiveBuffDictionary()
    {
        var optionDic = new Dictionary<eOPTION_LIST, float>();

        for (var i = 0; i < BuffList.Count; i++)
            if (optionDic.ContainsKey(BuffList[i].eAbilityType))
            {
                var tempValue = optionDic[BuffList[i].eAbilityType];
                tempValue += BuffList[i].Value;
                optionDic.Remove(BuffList[i].eAbilityType);
                optionDic.Add(BuffList[i].eAbilityType, tempValue);
            }
            else
            {
                optionDic.Add(BuffList[i].eAbilityType, BuffList[i].Value);
            }

        for (var i = 0; i < PassiveList.Count; i++)
            if (optionDic.ContainsKey(PassiveList[i].eAbilityType))
            {
                var tempValue = optionDic[PassiveList[i].eAbilityType];
                tempValue += PassiveList[i].Value;
                optionDic.Remove(PassiveList[i].eAbilityType);
                optionDic.Add(PassiveList[i].eAbilityType, tempValue);
            }
            else
            {
                optionDic.Add(PassiveList[i].eAbilityType, PassiveList[i].Value);
            }
        return optionDic;
    }

    /// <summary>
    /// True if any buff or passive has this type, whatever its value.
    /// </summary>
    public bool ContainsKey(eOPTION_LIST type)
    {
        for (int i = 0; i < BuffList.Count; i++)
        {
            if (type == BuffList[i].eAbilityType)
                return true;
        }
        for (int i = 0; i < PassiveList.Count; i++)
        {
            if (type == PassiveList[i].eAbilityType)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the applied total, which includes derived amounts such as weapon-scaled values,
    /// rather than the raw option values.
    /// </summary>
    public float GetValue(eOPTION_LIST type)
    {
        return ModelAbility.GetAbility(type);
    }

    /// <summary>
    /// A passive skill passes no time, so its option always lands in PassiveList.
    /// </summary>
    public void Add(Table_SKILL_ACTIVE skillInfo)
    {
        if (skillInfo.passive_Ability != null && skillInfo.passive_Ability.index > 0)
            AddPassiveBuffInfo(skillInfo.passive_Ability.index);
    }

    public void Add(Table_SKILL_HIT_DATA skillHitData)
    {
        if (skillHitData.buff_Ability_Option != null && skillHitData.buff_Ability_Option.index > 0)
        {
            var durationFxInfo = skillHitData.buff_Duration_Effect != null ? skillHitData.buff_Duration_Effect.index : 0;
            var endFxInfo = skillHitData.buff_End_Effect != null ? skillHitData.buff_End_Effect.index : 0;
            // buff_Time is scaled by 0.01, and Update counts down in seconds, so 500 gives a
            // 5-second buff.
            AddPassiveBuffInfo(skillHitData.buff_Ability_Option.index, skillHitData.buff_Time*0.01f, skillHitData.buff_Group, durationFxInfo, endFxInfo );
        }
    }

    /// <summary>
    /// Unlike AddPassiveBuffInfo, this skips the BuffGroup check, so a second entry in an existing
    /// group is added beside the first.
    /// </summary>
    public void Add(PassiveBuffInfo1 pbInfo)
    {
        if (pbInfo.Time > 0)
            AddBuff(pbInfo);
        else
            PassiveList.Add(pbInfo);
        SumTypeValue(pbInfo, true);
    }

    /// <summary>
    /// Keeps the gripper of the duration effect so RemoveBuff can take that effect off later.
    /// </summary>
    private void AddBuff(PassiveBuffInfo1 pbInfo)
    {
        if (pbInfo.DurationFxInfo != null)
            pbInfo.DurationEffect = AddBuffEffect(pbInfo.DurationFxInfo, false);

        BuffList.Add(pbInfo);
    }

    /// <summary>
    /// Checks only BuffList. Passives, which carry group 0 by default, are never matched here.
    /// </summary>
    public bool IsContainBuffGroup(int buffGroup)
    {
        for (var i = 0; i < BuffList.Count; i++)
        {
            if (BuffList[i].BuffGroup == buffGroup)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the first buff in the group, or null.
    /// </summary>
    private PassiveBuffInfo1 GetBuff(int buffGroup)
    {
        for (var i = 0; i < BuffList.Count; i++)
        {
            if (BuffList[i].BuffGroup == buffGroup)
                return BuffList[i];
        }
        return null;
    }

    private void AddPassiveBuffInfo(int optionIndex, float time = 0, int buffGroup = 0, int durationFxIndex = 0, 
        int endFxIndex = 0)
    {
        var optioninfo = TableManager.Get<Table_OPTION>(optionIndex);
        var pbInfo = new PassiveBuffInfo1(optioninfo.option_List, optioninfo.ability_Value, time, buffGroup, durationFxIndex, endFxIndex);
        if (pbInfo.Time > 0)
        {
            // Refresh path. The existing buff in the same group first has its contribution undone,
            // then gets the new Value and a full timer. The same object is then reapplied at the
            // end, so a group keeps one entry. Its type and effect references are not replaced,
            // and the newly built entry is discarded.
            if (IsContainBuffGroup(pbInfo.BuffGroup))
            {
                var orginalBuff = GetBuff(pbInfo.BuffGroup);
                SumTypeValue(orginalBuff, false);
                orginalBuff.Value = optioninfo.ability_Value;
                orginalBuff.Time = time;
                orginalBuff.OriginTime = time;
                pbInfo = orginalBuff;
            }
            else
            {
                AddBuff(pbInfo);
            }
            Debug.Log("<<BuffLog>> Add Type : " + pbInfo.eAbilityType + "  Value : " + pbInfo.Value + "  Time:  " + time, GameLogType.Buff);
        }
        else
        {
            PassiveList.Add(pbInfo);
            Debug.Log("<<PassiveLog>> Add PassiveSkillIndex =" + optionIndex + "  option_List = " + optioninfo.option_List + "  OptionValue = " + optioninfo.ability_Value, GameLogType.Passive);
        }
        // Applies the new or refreshed entry. A refreshed entry was first reversed above, so it is
        // not counted twice.
        SumTypeValue(pbInfo, true);
    }

    /// <summary>
    /// On add, each case works out an amount, truncates it to an int, stores it in AddAbilityValue
    /// and adds it to ModelAbility. On removal, it subtracts the stored AddAbilityValue instead of
    /// recomputing, so later changes to the source stats do not leave a leftover. Most passive
    /// types scale a different stat by Value × 0.0001 and add the result to another ability.
    /// </summary>
    private void SumTypeValue(PassiveBuffInfo1 pbInfo, bool isAdd)
    {
        float valueTemp = pbInfo.Value;
        if (!isAdd)
            valueTemp *= -1;

        switch (pbInfo.eAbilityType)
        {
            case eOPTION_LIST.passive_10:
            {
                //크리티컬 회피 증가치만큼 장비 무기 계수 곱한후 회피증가
                if (isAdd)
                {
                    var weapon = EquipMng.getEquip(eEQUIP_SLOT.WEAPON);
                    // With no weapon, the add is skipped and AddAbilityValue is left as it was.
                    // For a new entry that is 0, so a later removal subtracts nothing.
                    if (weapon == null)
                        break;
                    // For example, weapon mainAbilityValue 500 with Value 1000 gives 500 × 1000 ×
                    // 0.0001 = 50 critical evade.
                    var valueEvade = weapon.mainAbilityValue*pbInfo.Value*0.0001f;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_critical_evade_rate, (int)valueEvade);
                    pbInfo.AddAbilityValue = (int) valueEvade;
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_critical_evade_rate, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_11:
            {
                //체력 증가치 만큼 장비 방어력 계수 곱한 후 체력 증가 
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_11 before hp = " + CalculationHelper.final_hp(Owner) + " def = " +
                        EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power), GameLogType.Passive);
                    // Equipment defence scaled by Value becomes extra HP. For example, defence 800
                    // with Value 2500 gives 200 HP.
                    var valueHp = EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power) * pbInfo.Value *
                                    0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHp;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, (int) valueHp);
                    Debug.Log(
                        "<<PassiveLog>> passive_11 after = " + CalculationHelper.final_hp(Owner) + " def = " +
                        EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power), GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_13:
            {
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_13 before sp = " + CalculationHelper.final_sp(Owner) + " def = " +
                        CalculationHelper.final_defPower(Owner, 0), GameLogType.Passive);
                    // The owner's final SP scaled by Value becomes extra defence.
                    var valueDef = CalculationHelper.final_sp(Owner)*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueDef;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_defence_power, (int) valueDef);
                    Debug.Log(
                        "<<PassiveLog>> passive_13 after sp= " + CalculationHelper.final_sp(Owner) + " def = " +
                        CalculationHelper.final_defPower(Owner, 0), GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_defence_power, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_16:
            {
                if (isAdd)
                {
                    // The owner's final SP scaled by Value becomes extra attack power.
                    var valueAtt = CalculationHelper.final_sp(Owner)*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueAtt;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_attack_power, (int) valueAtt);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_attack_power, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_18:
            {
                if (isAdd)
                {
                    var weapon = EquipMng.getEquip(eEQUIP_SLOT.WEAPON);
                    if (weapon == null)
                        break;
                    var valueSp = weapon.mainAbilityValue*pbInfo.Value*0.0001f;
                    Debug.Log(
                        "<<PassiveLog>> passive_18 before = " + CalculationHelper.final_sp(Owner) +
                        "  weaponAtt = " + EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue + "   addValue = " +
                        valueSp, GameLogType.Passive);
                    pbInfo.AddAbilityValue = (int) valueSp;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_sp, (int) valueSp);
                    // Besides the ModelAbility total, the SP amount is also passed to the owner's
                    // status.
                    Owner.Status.SetAddSp((int) valueSp);
                    Debug.Log("<<PassiveLog>> passive_18 after = " + CalculationHelper.final_sp(Owner),
                        GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_sp, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_35:
            {
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_35 before evade = " + CalculationHelper.final_evade(Owner) +
                        " EquipDefence = " + EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power) +
                        "  passiveValue =  " + pbInfo.Value, GameLogType.Passive);
                    // Equipment defence scaled by Value becomes extra evade.
                    var valueEvade = (EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power)*pbInfo.Value*
                                      0.0001f);
                    pbInfo.AddAbilityValue = (int) valueEvade;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_evade, (int) valueEvade);
                    Debug.Log(
                        "<<PassiveLog>> passive_35 after evade = " + CalculationHelper.final_evade(Owner) +
                        " EquipDefence = " + EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_defence_power), GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_evade, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_37:
            {
                //체력 증가치 만큼 장비 무기 공격력 곱한 후 체력 증가
                if (isAdd)
                {
                    var weapon = EquipMng.getEquip(eEQUIP_SLOT.WEAPON);
                    if (weapon == null)
                        break;
                    // Weapon mainAbilityValue scaled by Value becomes extra HP. The amount is also
                    // passed to the owner's status through SetAddHp.
                    var valueHp = weapon.mainAbilityValue*pbInfo.Value*0.0001f;
                    Debug.Log(
                        "<<PassiveLog>> passive_37 before = " + CalculationHelper.final_hp(Owner) +
                        "  weaponAtt = " + EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue + "   addValue = " +
                        valueHp, GameLogType.Passive);
                    pbInfo.AddAbilityValue = (int) valueHp;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, (int) valueHp);
                    Owner.Status.SetAddHp((int) valueHp);
                    Debug.Log("<<PassiveLog>> passive_37 after = " + CalculationHelper.final_hp(Owner),
                        GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_41:
            {
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_41 before hit = " + CalculationHelper.final_hit(Owner) +
                        " critical_hit = " + EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_critical_hit),
                        GameLogType.Passive);
                    // Equipment critical hit scaled by Value becomes extra hit.
                    var valueHit = EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_critical_hit)*pbInfo.Value*
                                    0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHit;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hit, (int) valueHit);
                    Debug.Log("<<PassiveLog>> passive_41 after hit = " + CalculationHelper.final_hit(Owner),
                        GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hit, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_42:
            {
                if (isAdd)
                {
                    Debug.Log("<<PassiveLog>> passive_42 before critical_hit = " +
                              CalculationHelper.final_critical_hit(Owner, 0) + " EquipHit = " +
                              EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_hit),
                        GameLogType.Passive);
                    // Equipment hit scaled by Value becomes extra critical hit.
                    var valueHit = EquipMng.finalAbility.GetAbility(eOPTION_LIST.ability_hit)*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHit;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_critical_hit, (int) valueHit);
                    Debug.Log(
                        "<<PassiveLog>> passive_42 critical_hit = " + CalculationHelper.final_critical_hit(Owner, 0),
                        GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_critical_hit, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_3: //Def
            {
                if (isAdd)
                {
                    // The owner's final defence scaled by Value becomes extra HP.
                    var valueHp = CalculationHelper.final_defPower(Owner, 0)*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHp;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, (int) valueHp);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_6: //Hit
            {
                if (isAdd)
                {
                    // The final hit rate at the owner's current level, scaled by Value, becomes
                    // extra HP.
                    var valueHp = CalculationHelper.final_hit_rate(Owner, Owner.GetLevel())*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHp;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, (int) valueHp);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_23:
            {
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_23 before def = " + CalculationHelper.final_defPower(Owner, 0) +
                        " hit = " + CalculationHelper.final_hit(Owner) + "  passiveValue = " + pbInfo.Value,
                        GameLogType.Passive);
                    // The owner's final defence scaled by Value becomes extra hit.
                    var valueHit = CalculationHelper.final_defPower(Owner, 0)*pbInfo.Value*0.0001f;
                    pbInfo.AddAbilityValue = (int) valueHit;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hit, (int) valueHit);
                    Debug.Log("<<PassiveLog>> passive_23 after def = " + CalculationHelper.final_defPower(Owner, 0) +
                              " hit = " +
                              CalculationHelper.final_hit(Owner) + " AddHit = " + valueHit, GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_hit, -pbInfo.AddAbilityValue);
                }
            }
                break;
            case eOPTION_LIST.passive_27: //Evade
            {
                if (isAdd)
                {
                    Debug.Log(
                        "<<PassiveLog>> passive_27 before def = " + CalculationHelper.final_defPower(Owner, 0) +
                        " evade = " +
                        CalculationHelper.final_evade(Owner), GameLogType.Passive);
                    // The owner's final evade scaled by Value becomes extra defence.
                    var valueDef = (CalculationHelper.final_evade(Owner)*pbInfo.Value*0.0001f);
                    pbInfo.AddAbilityValue = (int) valueDef;
                    ModelAbility.AddAbility(eOPTION_LIST.ability_defence_power, (int) valueDef);
                    Debug.Log("<<PassiveLog>> passive_27 after def = " + CalculationHelper.final_defPower(Owner, 0) +
                              " evade = " + CalculationHelper.final_evade(Owner), GameLogType.Passive);
                }
                else
                {
                    ModelAbility.AddAbility(eOPTION_LIST.ability_defence_power, -pbInfo.AddAbilityValue);
                }
            }
                break;
            default:
            {
                // Any other type adds its raw Value to its own ability. Inside Raid, PvP or
                // Collect dungeons this is skipped for both add and removal, so AddAbilityValue is
                // never set there.
                if (DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.PvP) ||
                    DungeonManager.IsDungeon(DungeonType.Collect))
                    break;
                if (isAdd)
                {
                    // The cast truncates, so a Value of 12.7 adds 12.
                    pbInfo.AddAbilityValue = (int) valueTemp;
                    ModelAbility.AddAbility(pbInfo.eAbilityType, (int) valueTemp);
                }
                else
                {
                    ModelAbility.AddAbility(pbInfo.eAbilityType, -pbInfo.AddAbilityValue);
                }
            }
                break;
        }

        // Whenever a player unit's totals change, its max stats are recalculated and the HP and SP
        // displays refreshed, but only while the UI manager exists.
        if (MonoSingleton<GameUIManger>.Instance != null && Owner.UnitType == GameUnitType.Player)
        {
            Owner.Status.UpdateMaxStaus(Owner);
            MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();
            MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();
        }
    }

    /// <summary>
    /// Looks up the hit-data row to get its buff group and removes the first buff in that group.
    /// The duration effect is stopped and the end effect played before the totals are reversed. If
    /// no buff is in the group, nothing changes.
    /// </summary>
    public void RemoveBuff(int skillHitDataindex)
    {
        var skillHitDatainfo = TableManager.Get<Table_SKILL_HIT_DATA>(skillHitDataindex);
        var optioninfo = TableManager.Get<Table_OPTION>(skillHitDatainfo.buff_Ability_Option.index);

        PassiveBuffInfo1 buffInfo = null;
        for (var i = 0; i < BuffList.Count; i++)
        {
            if(BuffList[i] != null)
            if (BuffList[i].BuffGroup == skillHitDatainfo.buff_Group)
            {
                buffInfo = BuffList[i];
                break;
            }
        }

        if (buffInfo != null)
        {
            if(buffInfo.DurationEffect != null)
                RemoveBuffEffect(buffInfo.DurationEffect);
            if (buffInfo.EndFxInfo != null)
                AddBuffEffect(buffInfo.EndFxInfo, true);

            BuffList.Remove(buffInfo);
            SumTypeValue(buffInfo, false);
        }
    }

    private void RemoveBuffEffect(ParticleEffectGripper gripper)
    {
        var charUnit = Owner as CharUnit;
        if (charUnit != null)
            charUnit.RemoveParticle(gripper);
    }

    /// <summary>
    /// Only CharUnit owners get particle effects. For any other owner this returns null, so
    /// DurationEffect stays null.
    /// </summary>
    private ParticleEffectGripper AddBuffEffect(Table_FxInfo fxInfo, bool isAutoRemove)
    {
        var charUnit = Owner as CharUnit;
        return charUnit != null ? charUnit.AddParticle(fxInfo, true, false) : null;
    }

    /// <summary>
    /// Call once per frame. Each buff loses the frame's deltaTime, and those at or below zero are
    /// removed and have their contribution reversed. For example, Time 0.02 with deltaTime 0.016
    /// leaves 0.004, and the next frame makes it negative and expires it.
    /// </summary>
    public void Update()
    {
        var deltaTime = Time.deltaTime;
        // Cleared at the start rather than the end, so between calls the list still holds the
        // previous frame's expired entries.
        if (RemoveList.Count > 0)
            RemoveList.Clear();

        for (var i = 0; i < BuffList.Count; i++)
        {
            var tempData = BuffList[i];
            tempData.Time -= deltaTime;
            if (tempData.Time <= 0)
                RemoveList.Add(tempData);
        }

        // Removal happens in a second pass because removing from BuffList inside the first loop
        // would shift indices and skip entries.
        for (var i = 0; i < RemoveList.Count; i++)
        {
            var tempData = RemoveList[i];
            BuffList.Remove(tempData);
            SumTypeValue(tempData, false);
            Debug.Log("<<BuffLog>> Remove Type : " + tempData.eAbilityType + "  Value : " + tempData.Value, GameLogType.Buff);
            tempData = null;
        }
    }
}
