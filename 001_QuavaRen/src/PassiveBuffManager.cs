/*
 * Holds a character's permanent passives and timed buffs and keeps running totals of their
 * effects. Add sends entries with a positive Time to the buff list and the rest to the passive
 * list. SumTypeValue then applies the value either to a percent counter in basis points or, for
 * the passive_ types, to an amount derived from a current stat and stored in m_modelAbility.
 * Update counts buff timers down each frame and reverses expired entries through SumTypeValue with
 * the sign flipped. Init must run before any Add, since the derived cases and the UI refresh read
 * m_charBase.
 */
using System.Collections.Generic;
using UnityEngine;

public class PassiveBuffManager 
{
    public CharBase m_charBase { get; private set; }

    /// <summary>
    /// Init starts each bonus counter at 10000 as the 100% baseline; for example, an added 2000
    /// makes 12000.
    /// </summary>
    private int bonus_ability_hp_percent;				//기본능력 체력(퍼센트)[(기본능력 + 무기류) * (확률:2000 -> 20%)]
    private int bonus_ability_sp_percent;				//기본능력 영력(퍼센트)
    private int bonus_ability_attack_power_percent;	   	//기본능력 공격력(퍼센트)
    private int bonus_ability_defence_power_percent;	   	//기본능력 방어력(퍼센트)
    private int bonus_ability_hit_rate_percent;		   	//기본능력 명중률(퍼센트)
    private int bonus_ability_evade_rate_percent;	   	//기본능력 회피율(퍼센트)
    private int bonus_ability_hp_regen_percent;		   	//기본능력 체력 회복력(퍼센트)
    private int bonus_ability_sp_regen_percent;		   	//기본능력 영력 회복력(퍼센트)
    private int bonus_ability_move_speed_percent;      	//기본능력 이동 속도(퍼센트)
    private int bonus_ability_critical_hit_rate_percent;	//기본능력 치명타 적중율(퍼센트)
    private int bonus_ability_critical_evade_rate_percent;	//기본능력 치명타 회피율(퍼센트)

    /// <summary>
    /// Init never sets the final counters, so they start at 0 and hold only the summed buff and
    /// passive values.
    /// </summary>
    private int final_hp_percent;					//최종 체력
    private int final_sp_percent;					//최종 영력
    private int final_attack_percent;				//최종 공격력
    private int final_defence_percent;				//최종 방어력
    private int final_hit_rate_percent;				//최종 명중률
    private int final_evade_rate_percent;				//최종 회피율
    private int final_hp_regen_percent;				//최종 체력 회복력
    private int final_sp_regen_percent;				//최종 영력 회복력
    private int final_move_speed_percent;				//최종 이동 속도
    private int final_critical_hit_rate_percent;			//최종 치명타 적중율
    private int final_critical_evade_rate_percent;			//최종 치명타 회피율

    /// <summary>
    /// Holds entries whose Time was 0 or less on Add; nothing in this class removes them.
    /// </summary>
    private List<PassiveBuffInfo> m_passiveList = new List<PassiveBuffInfo>();
    /// <summary>
    /// Holds timed entries, which Update counts down and removes when they expire.
    /// </summary>
    private List<PassiveBuffInfo> m_buffList = new List<PassiveBuffInfo>();
    /// <summary>
    /// Scratch list reused by Update so that expired entries are collected before m_buffList is
    /// changed.
    /// </summary>
    private List<PassiveBuffInfo> m_removeList = new List<PassiveBuffInfo>();

    /// <summary>
    /// Receives the stat amounts derived by the passive_ cases and is exposed through Ability.
    /// </summary>
    private Model_Ability		m_modelAbility = new Model_Ability();

	/// <summary>
	/// Stores the owner and resets only the bonus counters. The final counters and both lists are
	/// untouched, so calling Init again on a used manager keeps existing entries.
	/// </summary>
	public void Init (CharBase charBase) 
	{
        m_charBase = charBase;

        bonus_ability_hp_percent = 10000;
        bonus_ability_sp_percent = 10000;
        bonus_ability_attack_power_percent = 10000;
        bonus_ability_defence_power_percent = 10000;
        bonus_ability_hit_rate_percent = 10000;
        bonus_ability_evade_rate_percent = 10000;
        bonus_ability_hp_regen_percent = 10000;
        bonus_ability_sp_regen_percent = 10000;
        bonus_ability_move_speed_percent = 10000;
        bonus_ability_critical_hit_rate_percent = 10000;
        bonus_ability_critical_evade_rate_percent = 10000;
	}

	/// <summary>
	/// Builds a new dictionary on each call, summing Value per ability type over buffs and then
	/// passives. The remove-and-add pair just replaces the running total: two attack buffs of 500
	/// and a passive of 300 give one entry of 800. Types with no entries are absent.
	/// </summary>
	public Dictionary<eOPTION_LIST, float> GetPassiveBuffDictionary()
    {
        Dictionary<eOPTION_LIST, float> dataDic = new Dictionary<eOPTION_LIST, float>();

        for (int i = 0; i < m_buffList.Count; i++)
        {
            if (dataDic.ContainsKey(m_buffList[i].eAbilityType))
            {
                float value = dataDic[m_buffList[i].eAbilityType];
                value += m_buffList[i].Value;

                dataDic.Remove(m_buffList[i].eAbilityType);
                dataDic.Add(m_buffList[i].eAbilityType, value);
            }
            else
            {
                dataDic.Add(m_buffList[i].eAbilityType, m_buffList[i].Value);
            } 
        }

        for (int i = 0; i < m_passiveList.Count; i++)
        {
            if (dataDic.ContainsKey(m_passiveList[i].eAbilityType))
            {
                float value = dataDic[m_passiveList[i].eAbilityType];
                value += m_passiveList[i].Value;

                dataDic.Remove(m_passiveList[i].eAbilityType);
                dataDic.Add(m_passiveList[i].eAbilityType, value);
            }
            else
            {
                dataDic.Add(m_passiveList[i].eAbilityType, m_passiveList[i].Value);
            }
        }

	    return dataDic;
    }

    /// <summary>
    /// Returns true if either list holds an entry of this type, even one whose Value is 0, a case
    /// GetValue cannot tell apart from absence.
    /// </summary>
    public bool ContainsKey(eOPTION_LIST type)
    {
        for (int i =0; i < m_buffList.Count; i++)
        {
            if (type == m_buffList[i].eAbilityType)
            {
                return true;
            }
        }

        for (int i = 0; i < m_passiveList.Count; i++)
        {
            if (type == m_passiveList[i].eAbilityType)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Computes the same per-type sum as GetPassiveBuffDictionary for one type, returning 0 when
    /// nothing matches.
    /// </summary>
    public float GetValue(eOPTION_LIST type)
    {
        float value = 0;

        for (int i = 0; i < m_buffList.Count; i++)
        {
            if (type == m_buffList[i].eAbilityType)
            {
                value += m_buffList[i].Value;
            }
        }

        for (int i = 0; i < m_passiveList.Count; i++)
        {
            if (type == m_passiveList[i].eAbilityType)
            {
                value += m_passiveList[i].Value;
            }
        }

        return value;
    }

    /// <summary>
    /// A Time of 0 or less makes the entry permanent. The same object added twice is listed and
    /// applied twice.
    /// </summary>
    public void Add(PassiveBuffInfo pbInfo)
    {
        if (0 < pbInfo.Time)
        {
            m_buffList.Add(pbInfo);
        }
        else
        {
            m_passiveList.Add(pbInfo);
        }

        SumTypeValue(pbInfo, true);
    }

    /// <summary>
    /// With isAdd false, Value is negated so that removal undoes the counter cases. The int cast
    /// truncates toward zero in both directions: 150.7 adds 150, and removing it subtracts 150.
    /// </summary>
    private void SumTypeValue(PassiveBuffInfo pbInfo, bool isAdd)
    {
        float value = pbInfo.Value;

        if (!isAdd)
        {
            value *= -1;
        }

        switch (pbInfo.eAbilityType)
        {
            // Counter cases add straight into the matching field. A type missing from this switch
            // changes nothing here, but the UI refresh below still runs.
            case eOPTION_LIST.final_hp_percent:
                final_hp_percent += (int)value;
                break;
            case eOPTION_LIST.final_sp_percent:
                final_sp_percent += (int)value;
                break;
            case eOPTION_LIST.final_attack_percent:
                final_attack_percent += (int)value;
                break;
            case eOPTION_LIST.final_defence_percent:
                final_defence_percent += (int)value;
                break;
            case eOPTION_LIST.final_hit_rate_percent:
                final_hit_rate_percent += (int)value;
                break;
            case eOPTION_LIST.final_evade_rate_percent:
                final_evade_rate_percent += (int)value;
                break;
            case eOPTION_LIST.final_hp_regen_percent:
                final_hp_regen_percent += (int)value;
                break;
            case eOPTION_LIST.final_sp_regen_percent:
                final_sp_regen_percent += (int)value;
                break;
            case eOPTION_LIST.final_move_speed_percent:
                final_move_speed_percent += (int)value;
                break;
            case eOPTION_LIST.final_critical_hit_rate_percent:
                final_critical_hit_rate_percent += (int)value;
                break;
            case eOPTION_LIST.final_critical_evade_rate_percent:
                final_critical_evade_rate_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_hp_percent:
                bonus_ability_hp_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_sp_percent:
                bonus_ability_sp_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_attack_power_percent:
                bonus_ability_attack_power_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_defence_power_percent:
                bonus_ability_defence_power_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_hit_rate_percent:
                bonus_ability_hit_rate_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_evade_rate_percent:
                bonus_ability_evade_rate_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_hp_regen_percent:
                bonus_ability_hp_regen_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_sp_regen_percent:
                bonus_ability_sp_regen_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_move_speed_percent:
                bonus_ability_move_speed_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_critical_hit_rate_percent:
                bonus_ability_critical_hit_rate_percent += (int)value;
                break;
            case eOPTION_LIST.bonus_ability_critical_evade_rate_percent:
                bonus_ability_critical_evade_rate_percent += (int)value;
                break;
            // Derived passives treat Value as basis points, scaling a current stat by 0.0001; for
            // example, final_defPower 1200 with Value 2500 gives 300 HP. The amount is kept in
            // AddAbilityValue, so removal subtracts exactly what was added even if the source stat
            // has changed. The removal path adjusts only m_modelAbility, while c_hp is raised only
            // on add.
            case eOPTION_LIST.passive_3:
                if (isAdd)
                {
                    float sumValue = m_charBase.getCalculationMng.final_defPower * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);

                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, (int)sumValue);
                    m_charBase.getCalculationMng.c_hp += (int)sumValue;
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
                break;
            // Same pattern as passive_3, with final_hitRate as the source feeding HP.
            case eOPTION_LIST.passive_6:

                if (isAdd)
                {
                    float sumValue = m_charBase.getCalculationMng.final_hitRate * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);

                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, (int)sumValue);
                    m_charBase.getCalculationMng.c_hp += (int)sumValue;
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
                break;
            // Takes the weapon's main ability value as the source and raises critical evade rate;
            // current HP and SP are not touched.
            case eOPTION_LIST.passive_10:
                if (isAdd)
                {
                    float sumValue = m_charBase.getEquipMng().getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * pbInfo.Value * 0.0001f;
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_critical_evade_rate, (int)sumValue);
                    pbInfo.AddAbilityValue = (int)(sumValue);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_critical_evade_rate, -pbInfo.AddAbilityValue);
                }
                break;
            case eOPTION_LIST.passive_11:
                // Reads defence from the equipment manager's finalAbility, not from the
                // calculation manager that passive_3 uses, and logs HP before and after.
                if (isAdd)
                {
                    Debug.Log("<<PassiveLog>> passive_11 before hp = " + m_charBase.getCalculationMng.final_hp + " def = " + m_charBase.getEquipMng().finalAbility.GetAbility(eOPTION_LIST.ability_defence_power), GameLogType.Passive);

                    float sumValue = m_charBase.getEquipMng().finalAbility.GetAbility(eOPTION_LIST.ability_defence_power) * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);

                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, (int)sumValue);
                    m_charBase.getCalculationMng.c_hp += (int)sumValue;

                    Debug.Log("<<PassiveLog>> passive_11 after = " + m_charBase.getCalculationMng.final_hp + " def = " + m_charBase.getEquipMng().finalAbility.GetAbility(eOPTION_LIST.ability_defence_power), GameLogType.Passive);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hp, -pbInfo.AddAbilityValue);
                }
                break;
            // SP feeds defence. The logs print final_defPower before and after, so the effect
            // through m_modelAbility can be checked.
            case eOPTION_LIST.passive_13:
                if (isAdd)
                {
                    Debug.Log("<<PassiveLog>> passive_13 before sp = " + m_charBase.getCalculationMng.final_sp + " def = " + m_charBase.getCalculationMng.final_defPower, GameLogType.Passive);

                    float sumValue = m_charBase.getCalculationMng.final_sp * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_defence_power, (int)sumValue);

                    Debug.Log("<<PassiveLog>> passive_13 after sp= " + m_charBase.getCalculationMng.final_sp + " def = " + m_charBase.getCalculationMng.final_defPower, GameLogType.Passive);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_defence_power, -pbInfo.AddAbilityValue);
                }
                break;
            // SP feeds attack power, with no current-value change.
            case eOPTION_LIST.passive_16:
                if (isAdd)
                {
                    float sumValue = m_charBase.getCalculationMng.final_sp * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_attack_power, (int)sumValue);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_attack_power, -pbInfo.AddAbilityValue);
                }
                break;
            // The weapon's main ability feeds SP, and, like the HP cases, current SP (c_sp) rises
            // by the same amount on add.
            case eOPTION_LIST.passive_18:
                if (isAdd)
                {
                    float sumValue = m_charBase.getEquipMng().getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * pbInfo.Value * 0.0001f;


                    Debug.Log("<<PassiveLog>> passive_18 before sp = " + m_charBase.getCalculationMng.final_sp + "   WeaponAtt = " + m_charBase.getEquipMng().getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue + "   addValue = " + sumValue, GameLogType.Passive);

                    pbInfo.AddAbilityValue = (int)(sumValue);
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_sp, (int)sumValue);
                    m_charBase.getCalculationMng.c_sp += (int)sumValue;

                    Debug.Log("<<PassiveLog>> passive_18 after sp= " + m_charBase.getCalculationMng.final_sp, GameLogType.Passive);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_sp, -pbInfo.AddAbilityValue);
                }
                break;
            // Defence feeds hit rate.
            case eOPTION_LIST.passive_23:
                if (isAdd)
                {
                    Debug.Log("<<PassiveLog>> passive_23 before def = " + m_charBase.getCalculationMng.final_defPower + " hitRate = " + m_charBase.getCalculationMng.final_hitRate, GameLogType.Passive);

                    float sumValue = m_charBase.getCalculationMng.final_defPower * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue );
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hit_rate, (int)sumValue);

                    Debug.Log("<<PassiveLog>> passive_23 after def = " + m_charBase.getCalculationMng.final_defPower + " hitRate = " + m_charBase.getCalculationMng.final_hitRate, GameLogType.Passive);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_hit_rate, -pbInfo.AddAbilityValue);
                }
                break;
            // Evade rate feeds defence, logged before and after.
            case eOPTION_LIST.passive_27:
                if (isAdd)
                {
                    Debug.Log("<<PassiveLog>> passive_27 before def = " + m_charBase.getCalculationMng.final_defPower + " evadeRate = " + m_charBase.getCalculationMng.final_evadeRate, GameLogType.Passive);
                    float sumValue = m_charBase.getCalculationMng.final_evadeRate * pbInfo.Value * 0.0001f;
                    pbInfo.AddAbilityValue = (int)(sumValue);
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_defence_power, (int)sumValue);

                    Debug.Log("<<PassiveLog>> passive_27 after def = " + m_charBase.getCalculationMng.final_defPower + " evadeRate = " + m_charBase.getCalculationMng.final_evadeRate, GameLogType.Passive);
                }
                else
                {
                    m_modelAbility.AddAbility(eOPTION_LIST.ability_defence_power, -pbInfo.AddAbilityValue);
                }
                break;
        }

        // Runs after every add and removal of any type. Only the player's character refreshes the
        // HP and SP display, and only while the UI manager exists; the ability log is written for
        // the player either way.
        if (m_charBase.AllianceID == AllianceCode.PLAYER)
        {
            if (GameUIManger.Instance != null)
            {
                GameUIManger.Instance.playerInfo.UpdateHp();
                GameUIManger.Instance.playerInfo.UpdateSp();
            }

            m_charBase.getCalculationMng.ShowAbilityLog();
        }
    }

    /// <summary>
    /// Must be called every frame for buffs to expire. Lowering Time through the local changes the
    /// listed entry, because PassiveBuffInfo is a class (it is assigned null below). For example,
    /// Time 0.05 with 0.033 s frames becomes 0.017 and then -0.016, and the entry is removed on
    /// that second frame.
    /// </summary>
    public void Update()
    {
        float deltaTime = Time.deltaTime;

        m_removeList.Clear();

        for (int i = 0; i < m_buffList.Count; i++)
        {
            PassiveBuffInfo pbInfo = m_buffList[i];
            pbInfo.Time -= deltaTime;

            // An entry that reaches exactly 0 also counts as expired.
            if (pbInfo.Time <= 0.0f)
            {
                m_removeList.Add(pbInfo);
            }
        }

        // Expired entries are removed in this second loop so the indexed loop above never sees
        // m_buffList shrink.
        for (int i = 0; i < m_removeList.Count; i++)
        {
            PassiveBuffInfo pbInfo = m_removeList[i];
            m_buffList.Remove(pbInfo);

            // Reverses the entry's effect after it has left the list, so later queries no longer
            // count it.
            SumTypeValue(pbInfo, false);

            pbInfo = null;
        }
    }

    /// <summary>
    /// These return raw basis-point values: bonus getters read 10000 with no modifiers, and final
    /// getters read 0.
    /// </summary>
    public int getbonus_ability_hp_percent { get { return bonus_ability_hp_percent; } }
    public int getbonus_ability_sp_percent { get { return bonus_ability_sp_percent; } }
    public int getbonus_ability_attack_power_percent { get { return bonus_ability_attack_power_percent; } }
    public int getbonus_ability_defence_power_percent { get { return bonus_ability_defence_power_percent; } }
    public int getbonus_ability_hit_rate_percent { get { return bonus_ability_hit_rate_percent; } }
    public int getbonus_ability_evade_rate_percent { get { return bonus_ability_evade_rate_percent; } }
    public int getbonus_ability_hp_regen_percent { get { return bonus_ability_hp_regen_percent; } }
    public int getbonus_ability_sp_regen_percent { get { return bonus_ability_sp_regen_percent; } }
    public int getbonus_ability_move_speed_percent { get { return bonus_ability_move_speed_percent; } }
    public int getbonus_ability_critical_hit_rate_percent { get { return bonus_ability_critical_hit_rate_percent; } }
    public int getbonus_ability_critical_evade_rate_percent { get { return bonus_ability_critical_evade_rate_percent; } }
    public int getfinal_hp_percent { get { return final_hp_percent; } }
    public int getfinal_sp_percent { get { return final_sp_percent; } }
    public int getfinal_attack_percent { get { return final_attack_percent; } }
    public int getfinal_defence_percent { get { return final_defence_percent; } }
    public int getfinal_hit_rate_percent { get { return final_hit_rate_percent; } }
    public int getfinal_evade_rate_percent { get { return final_evade_rate_percent; } }
    public int getfinal_hp_regen_percent { get { return final_hp_regen_percent; } }
    public int getfinal_sp_regen_percent { get { return final_sp_regen_percent; } }
    public int getfinal_move_speed_percent { get { return final_move_speed_percent; } }
    public int getfinal_critical_hit_rate_percent { get { return final_critical_hit_rate_percent; } }
    public int getfinal_critical_evade_rate_percent { get { return final_critical_evade_rate_percent; } }


    /// <summary>
    /// Holds only the derived passive_ amounts, not the percent counters.
    /// </summary>
    public Model_Ability Ability { get { return m_modelAbility; } }
}
