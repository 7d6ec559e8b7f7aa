/*
 * Computes a character's derived combat stats and tracks its current HP and SP against the
 * computed maxima. Each final stat sums a base value from the Ability object with an added part
 * scaled by passive bonus percentages. It then applies a passive final percentage and, for some
 * stats, a flat passive bonus; all percentages are in ten-thousandths via PERCENT_VALUE. Init must
 * run before any stat is read, because it stores the three managers every getter dereferences,
 * seeds current HP and SP at their maxima, and folds equipped card element defence into the
 * Ability. The regeneration methods add one step of regen, capped at the maximum, and report the
 * gain.
 */
using UnityEngine;

public class CalculationManager
{
    /// <summary>
    /// Multiplier for every percentage in this class, so a stored 10000 becomes 1.0 and 1500
    /// becomes 0.15.
    /// </summary>
    private const float PERCENT_VALUE = 0.0001f;

    private Ability CharAbility;
    private PassiveBuffManager PassiveBuffMng;
    private EquipManager EquipMng;
   
    public CalculationManager()
    {
       
    }

    /// <summary>
    /// Stores the Ability, PassiveBuffManager and EquipManager that every getter reads, then
    /// initializes HP, SP and element defence.
    /// </summary>
    public void Init(Ability charAbility, PassiveBuffManager passiveBuffMng, EquipManager equipMng)
    {
        PassiveBuffMng = passiveBuffMng;
        CharAbility = charAbility;
        EquipMng = equipMng;
        // The managers must be assigned first, because final_hp and final_sp read CharAbility and
        // PassiveBuffMng.
        _currentHp = _maxHP = final_hp;
        _currentSp = _maxSP = final_sp;

        // Each element's defence ability gets the card total for its matching _rate option, so the
        // final_*_resist_power_rate getters include card bonuses once Init has run.
        CharAbility.AddAbility(eOPTION_LIST.ability_fire_defence_power, GetEquipElementDefencePower(eOPTION_LIST.ability_fire_defence_power_rate));
        CharAbility.AddAbility(eOPTION_LIST.ability_water_defence_power, GetEquipElementDefencePower(eOPTION_LIST.ability_water_defence_power_rate));
        CharAbility.AddAbility(eOPTION_LIST.ability_wind_defence_power, GetEquipElementDefencePower(eOPTION_LIST.ability_wind_defence_power_rate));
        CharAbility.AddAbility(eOPTION_LIST.ability_ground_defence_power, GetEquipElementDefencePower(eOPTION_LIST.ability_ground_defence_power_rate));
    }

    /// <summary>
    /// Cards are reached through the equipment manager's actor, so this throws if EquipMng is null.
    /// </summary>
    private CardManager CardMng { get { return EquipMng.actor.cardMng; } }
    //HP회복 자동회복  - HPregen이 매초마다 HP에 더해져준다.
    public int regenerationHP()
    {
        // Adds final_hpRegen once, capped at final_hp; with 95 HP, regen 10 and max 100, HP
        // becomes 100 and the method returns 5.
        float old = c_hp;
        c_hp = Mathf.Min(c_hp + final_hpRegen, final_hp);
        return (int)(c_hp - old);
    }
    //SP회복  - SPregen이 매초마다 SP에 더해져준다.
    public int regenerationSP()
    {
        float old = c_sp;

        // The passive_31 boost applies only while the passive is present and current SP is at most
        // half of final_sp, both read through m_charBase.
        if (PassiveBuffMng.m_charBase.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_31) && PassiveBuffMng.m_charBase.getCalculationMng.c_spPercent <= 0.5f)
        {
            float spPercent = PassiveBuffMng.m_charBase.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_31);
            // Regen grows by the passive value in ten-thousandths: regen 20 with a passive value
            // of 5000 gives 20 + 20 * 5000 * 0.0001 = 30.
            float finalSpRegen = final_spRegen + (final_spRegen * spPercent * PERCENT_VALUE);
            c_sp = Mathf.Min(c_sp + finalSpRegen, final_sp);
            Debug.Log("<<PassiveLog>> passive_31 origin regenerationSP =" + final_spRegen + "  current regenerationSP = " + finalSpRegen + "   regenerationSP_Rate = " + spPercent, GameLogType.Passive);
        }
        else
        {
            // Without the passive, or above half SP, the plain regen is added, capped at final_sp.
            c_sp = Mathf.Min(c_sp + final_spRegen, final_sp);
        }
        // The gain is truncated toward zero, so a fractional restore such as 2.7 reports 2
        // although the full float was added.
        return (int)(c_sp - old);
    }



    private float _maxHP;
    private float _maxSP;

    private float _currentHp;
    //실제 HP
    public float c_hp
    {
        get { return _currentHp; }
        set
        {
            // Only the upper bound is enforced, so HP can go below zero. Because final_hp is
            // recomputed only on set, a drop in max HP is not reflected in the stored value until
            // the next assignment.
            _currentHp = Mathf.Min(value, final_hp);
        }
    }
    //실제 SP
    private float _currentSp;

    public float c_sp
    {
        get { return _currentSp; }
        set
        {
            // Same upper-only clamp as c_hp, against final_sp.
            _currentSp = Mathf.Min(value, final_sp);
        }
    }
    //HP 퍼센트
    public float c_hpPercent { get { return (float)_currentHp / (float)final_hp; } }

    //SP 퍼센트
    public float c_spPercent { get { return (float)_currentSp / (float)final_sp; } }



    /// <summary>
    /// Each calculation_* getter scales the added ability by one plus a passive bonus percentage;
    /// an added HP of 200 with a bonus of 1500 gives 200 * 1.15 = 230.
    /// </summary>
    private float calculation_hp
    {
        get { return (CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_hp)) * ((PassiveBuffMng.getbonus_ability_hp_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_sp
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_sp) * ((PassiveBuffMng.getbonus_ability_sp_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_attack_power
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_attack_power) * ((PassiveBuffMng.getbonus_ability_attack_power_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_defence_power
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_defence_power) * ((PassiveBuffMng.getbonus_ability_defence_power_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_hit_rate
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_hit_rate) * ((PassiveBuffMng.getbonus_ability_hit_rate_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_evade_rate
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_evade_rate) * ((PassiveBuffMng.getbonus_ability_evade_rate_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_hp_regen
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_hp_regen) * ((PassiveBuffMng.getbonus_ability_hp_regen_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_sp_regen
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_sp_regen) * ((PassiveBuffMng.getbonus_ability_sp_regen_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_move_speed
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_move_speed) * ((PassiveBuffMng.getbonus_ability_move_speed_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_critical_hit_rate
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_critical_hit_rate) * ((PassiveBuffMng.getbonus_ability_critical_hit_rate_percent * PERCENT_VALUE) + 1); }
    }
    private float calculation_critical_evade_rate
    {
        get { return CharAbility.GetAddAbility.GetAbility(eOPTION_LIST.ability_critical_evade_rate) * ((PassiveBuffMng.getbonus_ability_critical_evade_rate_percent * PERCENT_VALUE) + 1); }
    }

    //최대 체력
    public float final_hp
    {
        // Base plus scaled added value, raised by the final percentage, plus a flat passive bonus:
        // base 1000 and added 230 with a final percent of 1000 gives 1230 + 123 = 1353, before the
        // flat amount.
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_hp) + calculation_hp) + ((CharAbility.GetAbility(eOPTION_LIST.ability_hp) + calculation_hp) * PassiveBuffMng.getfinal_hp_percent * PERCENT_VALUE) + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_hp); }
    }
    //최대행동력
    public float final_sp
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_sp) + calculation_sp) + ((CharAbility.GetAbility(eOPTION_LIST.ability_sp) + calculation_sp) * PassiveBuffMng.getfinal_sp_percent * PERCENT_VALUE) + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_sp); }
    }
    //공격력
    public float final_attPower
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_attack_power) + calculation_attack_power) + ((CharAbility.GetAbility(eOPTION_LIST.ability_attack_power) + calculation_attack_power) * PassiveBuffMng.getfinal_attack_percent * PERCENT_VALUE) + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_attack_power); }
    }
    //방어력
    public float final_defPower
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_defence_power) + calculation_defence_power) + ((CharAbility.GetAbility(eOPTION_LIST.ability_defence_power) + calculation_defence_power) * PassiveBuffMng.getfinal_defence_percent * PERCENT_VALUE) + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_defence_power); }
    }
    //명중률
    public float final_hitRate
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_hit_rate) + calculation_hit_rate) + ((CharAbility.GetAbility(eOPTION_LIST.ability_hit_rate) + calculation_hit_rate) * PassiveBuffMng.getfinal_hit_rate_percent * PERCENT_VALUE) + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_hit_rate); }
    }
    //회피율
    public float final_evadeRate
    {
        // Evade, both regens and move speed use the same formula but take no flat passive bonus.
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_evade_rate) + calculation_evade_rate) + ((CharAbility.GetAbility(eOPTION_LIST.ability_evade_rate) + calculation_evade_rate) * PassiveBuffMng.getfinal_evade_rate_percent * PERCENT_VALUE); }
    }
    //hp재생
    public float final_hpRegen
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_hp_regen) + calculation_hp_regen) + ((CharAbility.GetAbility(eOPTION_LIST.ability_hp_regen) + calculation_hp_regen) * PassiveBuffMng.getfinal_hp_regen_percent * PERCENT_VALUE); }
    }
    //sp재생
    public float final_spRegen
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_sp_regen) + calculation_sp_regen) + ((CharAbility.GetAbility(eOPTION_LIST.ability_sp_regen) + calculation_sp_regen) * PassiveBuffMng.getfinal_sp_regen_percent * PERCENT_VALUE); }
    }
    //이동 스피드 (anim speed)
    public float final_moveSpeed
    {
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_move_speed) + calculation_move_speed) + ((CharAbility.GetAbility(eOPTION_LIST.ability_move_speed) + calculation_move_speed) * PassiveBuffMng.getfinal_move_speed_percent * PERCENT_VALUE); }
    }
    //치명타 발생확률
    public float final_chitRate
    {
        // Critical hit rate has neither a final percentage nor a flat passive bonus.
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_critical_hit_rate) + calculation_critical_hit_rate); }
    }
    //치명타 회피확률
    public float final_cevadeRate
    {
        // Critical evade adds the flat passive bonus but no final percentage.
        get { return (CharAbility.GetAbility(eOPTION_LIST.ability_critical_evade_rate) + calculation_critical_evade_rate + PassiveBuffMng.Ability.GetAbility(eOPTION_LIST.ability_critical_evade_rate)); }
    }
    #region 속성
    /// <summary>
    /// Each element's attack power is raised by the weapon's main ability value read as a
    /// ten-thousandths rate: base 500 with a weapon value of 2000 gives 500 + 100 = 600.
    /// </summary>
    public float final_fire_attack_power
    {
        get
        {
            // With no equipment manager only the base element attack is returned.
            if (null != EquipMng)
                return CharAbility.GetAbility(eOPTION_LIST.ability_fire_attack_power) + (EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * CharAbility.GetAbility(eOPTION_LIST.ability_fire_attack_power) * PERCENT_VALUE);
            return CharAbility.GetAbility(eOPTION_LIST.ability_fire_attack_power);
        }
    }
    public float final_water_attack_power
    {
        get
        {
            if (null != EquipMng)
                return CharAbility.GetAbility(eOPTION_LIST.ability_water_attack_power) + (EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * CharAbility.GetAbility(eOPTION_LIST.ability_water_attack_power) * PERCENT_VALUE);
            return CharAbility.GetAbility(eOPTION_LIST.ability_water_attack_power);
        }
    }
    public float final_wind_attack_power
    {
        get
        {
            if (null != EquipMng)
                return CharAbility.GetAbility(eOPTION_LIST.ability_wind_attack_power) + (EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * CharAbility.GetAbility(eOPTION_LIST.ability_wind_attack_power) * PERCENT_VALUE);
            return CharAbility.GetAbility(eOPTION_LIST.ability_wind_attack_power);
        }
    }
    public float final_ground_attack_power
    {
        get
        {
            if (null != EquipMng)
                return CharAbility.GetAbility(eOPTION_LIST.ability_ground_attack_power) + (EquipMng.getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue * CharAbility.GetAbility(eOPTION_LIST.ability_ground_attack_power) * PERCENT_VALUE);
            return CharAbility.GetAbility(eOPTION_LIST.ability_ground_attack_power);
        }
    }

    public float final_fire_resist_power_rate
    {
        // The resist rate reads the element defence ability,
        // converted from ten-thousandths to a fraction.
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_fire_defence_power) * PERCENT_VALUE; }
    }

    public float final_water_resist_power_rate
    {
        // Like the fire rate, this value includes the card element defence that Init added.
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_water_defence_power) * PERCENT_VALUE; }
    }

    public float final_wind_resist_power_rate
    {
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_wind_defence_power) * PERCENT_VALUE; }
    }

    public float final_ground_resist_power_rate
    {
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_ground_defence_power) * PERCENT_VALUE; }
    }
    #endregion
    #region 매개체

    /// <summary>
    /// Status resistances are returned raw, with no passive or percentage scaling.
    /// </summary>
    public float final_stunResistRate
    {
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_stun_resit_rate); }
    }
    public float final_knockdownResistRate
    {
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_knockdown_resit_rate); }
    }
    public float final_pullResistRate
    {
        get { return CharAbility.GetAbility(eOPTION_LIST.ability_pull_resit_rate); }
    }

    #endregion

    /// <summary>
    /// Attack power times the global default_Percent in ten-thousandths, plus one: attack 300 with
    /// default_Percent 5000 gives 151.
    /// </summary>
    public float final_defaultDamage { get { return final_attPower * Singleton<VData>.Instance.GlobalConfig.default_Percent * PERCENT_VALUE + 1; } }

    //장착 카드의 속성 방어 증가율(fire_defence_power_rate 등)을 합산한다!(방어력계산할때만)
    int GetEquipElementDefencePower(eOPTION_LIST element_rate)
    {
        // Sums, over equipment slots 1 to 5, every equipped card whose option at the card's level
        // is the requested element rate. Each match is weighted by that slot's main ability value,
        // and the sum is an integer.
        int defencePowerPlus = 0;
        for (int i = 1; i <= 5; i++)
        {
            // Slots without equipment, or a missing equipment manager, contribute nothing, so the
            // result is 0 when nothing is equipped.
            if (EquipMng != null && EquipMng.getAt(i) != null)
            {
                int mainValue = (EquipMng.getAt(i) as Equipment).mainAbilityValue;

                // The cards are looked up by the same slot index as the equipment, so each card's
                // bonus uses its host item's main value.
                Equipment[] equipCards = CardMng.getSlot(i);
                if (equipCards == null) continue;
                for (int j = 0; j < equipCards.Length; j++)
                {
                    Equipment equipCard = equipCards[j];
                    if (equipCard == null) continue;
                    // Cards without a card option table row are skipped.
                    Table_ITEM_CARD_OPTION cardOption = TableManager.Get<Table_ITEM_CARD_OPTION>(equipCard.getItemInfoSet.card_Option.index);
                    if (cardOption == null) continue;

                    Table_OPTION option = null;
                    // The card's level, from 1 to 6, selects which grade row of the card option
                    // supplies the Table_OPTION.
                    if (equipCard.getCardLevel == 1) { option = TableManager.Get<Table_OPTION>(cardOption.grade_1.index); }
                    else if (equipCard.getCardLevel == 2) { option = TableManager.Get<Table_OPTION>(cardOption.grade_2.index); }
                    else if (equipCard.getCardLevel == 3) { option = TableManager.Get<Table_OPTION>(cardOption.grade_3.index); }
                    else if (equipCard.getCardLevel == 4) { option = TableManager.Get<Table_OPTION>(cardOption.grade_4.index); }
                    else if (equipCard.getCardLevel == 5) { option = TableManager.Get<Table_OPTION>(cardOption.grade_5.index); }
                    else if (equipCard.getCardLevel == 6) { option = TableManager.Get<Table_OPTION>(cardOption.grade_6.index); }

                    // Only options of the requested element rate count; a host value of 100 and an
                    // ability_Value of 5 add 500.
                    if (option.option_List == element_rate)
                    {
                        //mainValue : 해당 슬롯 장비의 메인 능력치
                        defencePowerPlus += mainValue * option.ability_Value;
                    }
                }
            }


        }
        // The total is applied once in Init through AddAbility.
        return defencePowerPlus;
    }


    /// <summary>
    /// Writes the main final stats on one line under the Ability log type, recomputing each getter
    /// at call time.
    /// </summary>
    public void ShowAbilityLog()
    {
        Debug.Log("f_hp = " + final_hp + "  |  "
             + "f_sp = " + final_sp + "  |  "
             + "f_attPower = " + final_attPower + "  |  "
             + "f_defPower = " + final_defPower + "  |  "
             + "f_hitRate = " + final_hitRate + "  |  "
             + "f_evadeRate = " + final_evadeRate + "  |  "
             + "f_hpRegen = " + final_hpRegen + "  |  "
             + "f_spRegen = " + final_spRegen + "  |  "
             + "f_moveSpeed = " + final_moveSpeed + "  |  "
             + "f_criticalRate = " + final_chitRate + "  |  "
             + "f_criticalevadeRate = " + final_cevadeRate, GameLogType.Ability);
    }
}
