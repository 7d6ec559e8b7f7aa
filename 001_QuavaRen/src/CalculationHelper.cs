/*
 * Holds the stat and damage formulas for game units as static methods. Most stats go through two
 * stages. A private calculation_ method scales the unit's added ability points by a bonus
 * percentage. The matching final_ method then adds the base ability, applies a final percentage
 * and adds flat passive and buff values. Rate stats turn a final stat into a ratio against a
 * denominator scaled by level from config row 100, then cap the result. Percent values are in
 * units of 1/10000, so 10000 means 100%. The Fomula methods use these results, often copied into a
 * SkillHitInfo1, to work out hit, critical and randomised physical and elemental damage.
 */
using System;
using UnityEngine;

public static class CalculationHelper
{
	/// <summary>
	/// Returns the premium buff value for an option, or 0 when the unit is not a PlayerUnit or has
	/// no Status. The Status is cast to PlayerStatus and asked for the option's value. Negative
	/// values are clamped to 0, so a premium buff can raise a stat but never lower it. Almost every
	/// formula below adds this term, so changing it affects all of them.
	/// </summary>
	public static int GetPremiumBuff(GameUnit gameUnit, eOPTION_LIST option)
	{
		PlayerUnit playerUnit = gameUnit as PlayerUnit;
		if (playerUnit != null && playerUnit.Status != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			int premiumBuff = playerStatus.GetPremiumBuff(option);
			if (premiumBuff > 0)
			{
				return premiumBuff;
			}
			return 0;
		}
		return 0;
	}

	private static float calculation_hp(GameUnit unit)
	{
		// Added points are the unit's added ability plus any premium buff. Base ability is kept
		// out of this stage and added later by final_hp.
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_hp) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_hp);
		// The bonus percent sums three sources: the added percent ability, the passive/buff
		// manager value and the premium buff. It is in 1/10000 units.
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_hp_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_hp_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_hp_percent);
		// Scales only the added points. For example, addedValue 200 with bonusPercent 1500 gives
		// 200 * 1.15 = 230. With no added points the result is 0 whatever the bonus.
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same two-step scaling as calculation_hp, using the sp option and its bonus percent option.
	/// </summary>
	private static float calculation_sp(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_sp) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_sp);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_sp_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_sp_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_sp_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Added attack points scaled by the attack bonus percent, in the same way as calculation_hp.
	/// final_attPower uses the result.
	/// </summary>
	private static float calculation_attack_power(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_attack_power) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_attack_power);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_attack_power_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_attack_power_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_attack_power_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Added defence points scaled by the defence bonus percent. final_defPower uses the result.
	/// </summary>
	private static float calculation_defence_power(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_defence_power) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_defence_power);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_defence_power_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_defence_power_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_defence_power_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Scales the added defence-rate points. final_defPower_rate adds the result on top of the rate
	/// it derives from defence power.
	/// </summary>
	private static float calculation_defence_power_rate(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_defence_power_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_defence_power_rate);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_defence_power_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_defence_power_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_defence_power_rate_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Added hit points scaled by the hit bonus percent. final_hit feeds the result into the
	/// hit-rate ratio.
	/// </summary>
	private static float calculation_hit(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_hit) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_hit);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_hit_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_hit_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_hit_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Public, unlike most of the calculation_ methods. It otherwise follows the same pattern for
	/// the hit-rate option pair.
	/// </summary>
	public static float calculation_hit_rate(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_hit_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_hit_rate);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_hit_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_hit_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_hit_rate_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Added evade points scaled by the evade bonus percent. final_evade uses the result.
	/// </summary>
	private static float calculation_evade(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_evade) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_evade);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_evade_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_evade_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_evade_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Added evade-rate points scaled by their bonus percent. The result is added after the evade
	/// ratio in final_evade_rate.
	/// </summary>
	private static float calculation_evade_rate(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_evade_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_evade_rate);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_evade_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_evade_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_evade_rate_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for HP regeneration.
	/// </summary>
	private static float calculation_hp_regen(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_hp_regen) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_hp_regen);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_hp_regen_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_hp_regen_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_hp_regen_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for SP regeneration.
	/// </summary>
	private static float calculation_sp_regen(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_sp_regen) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_sp_regen);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_sp_regen_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_sp_regen_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_sp_regen_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for move speed. Its final_ counterpart skips rounding and can return 0 early.
	/// </summary>
	private static float calculation_move_speed(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_move_speed) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_move_speed);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_move_speed_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_move_speed_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_move_speed_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for the critical hit stat. final_critical_hit_rate turns that stat into a rate.
	/// </summary>
	private static float calculation_critical_hit(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_critical_hit) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_critical_hit);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_critical_hit_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_critical_hit_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_critical_hit_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Public, like calculation_hit_rate, and scales the added critical-hit-rate points.
	/// </summary>
	public static float calculation_critical_hit_rate(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_critical_hit_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_critical_hit_rate);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_critical_hit_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_critical_hit_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_critical_hit_rate_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for critical evade.
	/// </summary>
	private static float calculation_critical_evade(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_critical_evade) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_critical_evade);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_critical_evade_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_critical_evade_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_critical_evade_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	/// <summary>
	/// Same scaling for the critical-evade rate points.
	/// </summary>
	private static float calculation_critical_evade_rate(GameUnit unit)
	{
		int addedValue = unit.Ability.GetAddAbility(eOPTION_LIST.ability_critical_evade_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_critical_evade_rate);
		float bonusPercent = unit.Ability.GetAddAbility(eOPTION_LIST.bonus_ability_critical_evade_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.bonus_ability_critical_evade_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.bonus_ability_critical_evade_rate_percent);
		return (float)addedValue * (bonusPercent * 0.0001f + 1f);
	}

	public static float final_hp(GameUnit unit)
	{
		// Final stat = (base + scaled added) * (1 + finalPercent/10000) + flat passive value. The
		// final percent reads GetAbility, not GetAddAbility.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_hp);
		float addedValue = CalculationHelper.calculation_hp(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_hp_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_hp_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_hp_percent);
		// The flat passive/buff amount on the ability option itself. It is added after the final
		// percent, so no percentage multiplies it.
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_hp);
		// Example: base 1000, added 230, finalPercent 500 and passive 20 give 1230 + 61.5 + 20 =
		// 1311.5. Because DecimalPointCheck only rounds values below 1, the .5 is kept.
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_sp(GameUnit unit)
	{
		// Same composition as final_hp, using the sp options.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_sp);
		float addedValue = CalculationHelper.calculation_sp(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_sp_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_sp_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_sp_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_sp);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_attPower(GameUnit unit)
	{
		// Final attack power, built like final_hp. fomula_default_damage also reads it.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_attack_power);
		float addedValue = CalculationHelper.calculation_attack_power(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_attack_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_attack_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_attack_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_attack_power);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_defPower(GameUnit unit, float decreaseDefencePercent = 0f)
	{
		// Final defence, built like final_hp, then reduced by the optional decreaseDefencePercent
		// before rounding.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_defence_power);
		float addedValue = CalculationHelper.calculation_defence_power(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_defence_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_defence_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_defence_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_defence_power);
		float total = (float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// The reduction is scaled by 0.001, so decreaseDefencePercent 100 removes 10%: a total of
		// 500 becomes 450. With the default 0 the total is unchanged.
		return CalculationHelper.DecimalPointCheck(total - total * decreaseDefencePercent * 0.001f);
	}

	public static float final_defPower_rate(GameUnit unit, int targetLevel, float decreaseDefencePercent = 0f)
	{
		// Defence rate combines a ratio derived from final defence with the unit's own
		// defence-rate points, and is capped from config.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_defence_power_rate);
		float addedValue = CalculationHelper.calculation_defence_power_rate(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_defence_power_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_defence_power_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_defence_power_rate_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_defence_power_rate);
		// Ratio part: def / (def + dfence_Rate_Value * targetLevel + dfence_Rate_Value_2) * 10000.
		// Example: def 500, value 10, level 50 and value_2 0 give 500/1000*10000 = 5000. The
		// scaled rate points and passive value are added to that. final_defPower is evaluated
		// twice with the same reduction.
		float a = CalculationHelper.final_defPower(unit, decreaseDefencePercent) / (CalculationHelper.final_defPower(unit, decreaseDefencePercent) + (float)TableHelper.GetConfigData(100).dfence_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).dfence_Rate_Value_2) * 10000f + ((float)value + addedValue) + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// Capped above by dfence_Rate_Maximize. There is no lower bound and no rounding.
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).dfence_Rate_Maximize);
	}

	public static float final_hit(GameUnit unit)
	{
		// Final hit stat, built like final_hp. The hit-rate ratio below uses it.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_hit);
		float addedValue = CalculationHelper.calculation_hit(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_hit_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_hit_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_hit_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_hit);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_hit_rate(GameUnit unit, int targetLevel)
	{
		// Hit rate against a target of the given level. The target's level raises the denominator,
		// so higher-level targets lower the ratio part.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_hit_rate);
		float addedValue = CalculationHelper.calculation_hit_rate(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_hit_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_hit_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_hit_rate_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_hit_rate);
		// The ratio is final_hit / (final_hit + hit_Rate_Value * targetLevel + hit_Rate_Value_2) *
		// 10000. The unit's scaled hit-rate points and passive value are then added.
		float a = CalculationHelper.final_hit(unit) / (CalculationHelper.final_hit(unit) + (float)TableHelper.GetConfigData(100).hit_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).hit_Rate_Value_2) * 10000f + ((float)value + addedValue) + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// Capped above by hit_Rate_Maximize from config row 100.
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).hit_Rate_Maximize);
	}

	/// <summary>
	/// Same hit-rate formula, but every input comes from the values already stored in the
	/// SkillHitInfo1 instead of a live unit. The result therefore reflects the attacker's stats
	/// when the info was filled.
	/// </summary>
	public static float final_hit_rate(SkillHitInfo1 hitInfo, int targetLevel)
	{
		float baseHitRate = hitInfo.BaseHitRate;
		float calculationHitRate = hitInfo.CalculationHitRate;
		float finalHitRatePercent = hitInfo.FinalHitRatePercent;
		float passiveHitRate = hitInfo.PassiveHitRate;
		// BaseHitRate + CalculationHitRate take the place of value + addedValue in the unit
		// overload, and PassiveHitRate takes the place of value2.
		float a = hitInfo.FinalHit / (hitInfo.FinalHit + (float)TableHelper.GetConfigData(100).hit_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).hit_Rate_Value_2) * 10000f + (baseHitRate + calculationHitRate) + (baseHitRate + calculationHitRate) * finalHitRatePercent * 0.0001f + passiveHitRate;
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).hit_Rate_Maximize);
	}

	public static float final_evade(GameUnit unit)
	{
		// Final evade stat, built like final_hp.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_evade);
		float addedValue = CalculationHelper.calculation_evade(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_evade_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_evade_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_evade_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_evade);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_evade_rate(GameUnit unit, int targetLevel)
	{
		// Low-HP evade bonus. It stays 0 unless the passive_40 key exists and HP is at or below
		// half.
		float lowHpEvade = 0f;
		if (unit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_40) && unit.Status.GetHpRatio() <= 0.5f)
		{
			// The passive value is multiplied by 0.0001 before it is added to the evade stat. A
			// value of 5000 therefore adds 0.5 evade points to the ratio input.
			lowHpEvade = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_40) * 0.0001f;
		}
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_evade_rate);
		float addedValue = CalculationHelper.calculation_evade_rate(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_evade_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_evade_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_evade_rate_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_evade_rate);
		// The ratio is (evade + bonus) / (evade + bonus + evade_Rate_Value * targetLevel +
		// evade_Rate_Value_2) * 10000. The scaled evade-rate points and passive value are then
		// added. final_evade is computed twice.
		float a = (CalculationHelper.final_evade(unit) + lowHpEvade) / (CalculationHelper.final_evade(unit) + lowHpEvade + (float)TableHelper.GetConfigData(100).evade_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).evade_Rate_Value_2) * 10000f + ((float)value + addedValue) + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// Capped above by evade_Rate_Maximize.
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).evade_Rate_Maximize);
	}

	public static float final_hpRegen(GameUnit unit)
	{
		// Final HP regeneration, built like final_hp.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_hp_regen);
		float addedValue = CalculationHelper.calculation_hp_regen(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_hp_regen_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_hp_regen_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_hp_regen_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_hp_regen);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_spRegen(GameUnit unit)
	{
		// Final SP regeneration, built like final_hp.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_sp_regen);
		float addedValue = CalculationHelper.calculation_sp_regen(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_sp_regen_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_sp_regen_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_sp_regen_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_sp_regen);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_moveSpeed(GameUnit unit)
	{
		// A CharUnit under a MOVE_BLOCK trigger function always gets speed 0, before any stat is
		// read. Other GameUnit types skip this check.
		CharUnit charUnit = unit as CharUnit;
		if (charUnit != null && charUnit.IsContainFuntion(eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK))
		{
			return 0f;
		}
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_move_speed);
		float addedValue = CalculationHelper.calculation_move_speed(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_move_speed_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_move_speed_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_move_speed_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_move_speed);
		// Unlike the other flat stats, move speed is returned without DecimalPointCheck, so a
		// total such as 0.4 stays fractional.
		return (float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
	}

	public static float final_critical_hit(GameUnit unit, float increaseCriticalHitPercent = 0f)
	{
		// Final critical hit stat, built like final_hp. It also takes an optional extra percentage
		// applied after the passive flat value.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_critical_hit);
		float addedValue = CalculationHelper.calculation_critical_hit(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_critical_hit_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_critical_hit_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_critical_hit_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_critical_hit);
		float total = (float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// increaseCriticalHitPercent is in 1/10000 units. Example: a total of 200 with 2500 gives
		// 200 + 50 = 250. final_critical_hit_rate passes 0, so that bonus never reaches the rate.
		return CalculationHelper.DecimalPointCheck(total + total * increaseCriticalHitPercent * 0.0001f);
	}

	public static float final_critical_hit_rate(GameUnit unit, int targetLevel)
	{
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_critical_hit_rate);
		float addedValue = CalculationHelper.calculation_critical_hit_rate(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_critical_hit_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_critical_hit_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_critical_hit_rate_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_critical_hit_rate);
		// The ratio is crit / (crit + critical_Hit_Rate_Value * targetLevel +
		// critical_Hit_Rate_Value_2) * 10000, plus the scaled critical-rate points and passive
		// value.
		float a = CalculationHelper.final_critical_hit(unit, 0f) / (CalculationHelper.final_critical_hit(unit, 0f) + (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Value_2) * 10000f + ((float)value + addedValue) + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// Capped above by critical_Hit_Rate_Maximize.
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Maximize);
	}

	/// <summary>
	/// Snapshot version of final_critical_hit_rate. All inputs come from the SkillHitInfo1,
	/// including its stored FinalCriticalHit.
	/// </summary>
	public static float final_critical_hit_rate(SkillHitInfo1 hitInfo, int targetLevel)
	{
		float baseCriticalHitRate = hitInfo.BaseCriticalHitRate;
		float calculationlCriticalHitRate = hitInfo.CalculationlCriticalHitRate;
		float finalCriticalHitRatePercent = hitInfo.FinalCriticalHitRatePercent;
		float passiveCriticalHitRate = hitInfo.PassiveCriticalHitRate;
		float a = hitInfo.FinalCriticalHit / (hitInfo.FinalCriticalHit + (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Value_2) * 10000f + (baseCriticalHitRate + calculationlCriticalHitRate) + (baseCriticalHitRate + calculationlCriticalHitRate) * finalCriticalHitRatePercent * 0.0001f + passiveCriticalHitRate;
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).critical_Hit_Rate_Maximize);
	}

	public static float final_critical_evade(GameUnit unit)
	{
		// Final critical evade stat, built like final_hp.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_critical_evade);
		float addedValue = CalculationHelper.calculation_critical_evade(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_critical_evade_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_critical_evade_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_critical_evade_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_critical_evade);
		return CalculationHelper.DecimalPointCheck((float)value + addedValue + ((float)value + addedValue) * finalPercent * 0.0001f + value2);
	}

	public static float final_critical_evade_rate(GameUnit unit, int targetLevel)
	{
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_critical_evade_rate);
		float addedValue = CalculationHelper.calculation_critical_evade_rate(unit);
		float finalPercent = unit.Ability.GetAbility(eOPTION_LIST.final_critical_evade_rate_percent) + unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_critical_evade_rate_percent) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.final_critical_evade_rate_percent);
		float value2 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_critical_evade_rate);
		// The ratio uses the critical_Evade_Hit_Rate config values with the target's level, plus
		// the unit's critical-evade-rate points and passive value.
		float a = CalculationHelper.final_critical_evade(unit) / (CalculationHelper.final_critical_evade(unit) + (float)TableHelper.GetConfigData(100).critical_Evade_Hit_Rate_Value * (float)targetLevel + (float)TableHelper.GetConfigData(100).critical_Evade_Hit_Rate_Value_2) * 10000f + ((float)value + addedValue) + ((float)value + addedValue) * finalPercent * 0.0001f + value2;
		// Capped above by critical_Evade_Hit_Rate_Maximize.
		return Mathf.Min(a, (float)TableHelper.GetConfigData(100).critical_Evade_Hit_Rate_Maximize);
	}

	public static float final_fire_attack_power(GameUnit unit)
	{
		// Only a PlayerUnit with an equipment manager gets a weapon-based addition. Any other unit
		// returns its flat fire attack ability.
		PlayerUnit playerUnit = unit as PlayerUnit;
		if (playerUnit != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			EquipManager equicMng = playerStatus.EquicMng;
			if (equicMng != null)
			{
				// Addition = weapon main value * (fire rate + premium) / 10000. Example: weapon
				// 1000 with rate 500 gives DecimalPointCheck(500000) * 0.0001 = 50. Rounding
				// happens before the 0.0001 scaling, so it only acts when the product is below 1.
				return unit.Ability.GetAbility(eOPTION_LIST.ability_fire_attack_power) + (float)CalculationHelper.DecimalPointCheck((float)CalculationHelper.GetWeaponMainAbilityValue(equicMng) * (unit.Ability.GetAbility(eOPTION_LIST.ability_fire_attack_power_rate) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_fire_attack_power_rate))) * 0.0001f;
			}
			return unit.Ability.GetAbility(eOPTION_LIST.ability_fire_attack_power);
		}
		return unit.Ability.GetAbility(eOPTION_LIST.ability_fire_attack_power);
	}

	public static float final_water_attack_power(GameUnit unit)
	{
		// Water counterpart of final_fire_attack_power, with the same weapon-based addition for a
		// PlayerUnit.
		PlayerUnit playerUnit = unit as PlayerUnit;
		if (playerUnit != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			EquipManager equicMng = playerStatus.EquicMng;
			if (equicMng != null)
			{
				return unit.Ability.GetAbility(eOPTION_LIST.ability_water_attack_power) + (float)CalculationHelper.DecimalPointCheck((float)CalculationHelper.GetWeaponMainAbilityValue(equicMng) * (unit.Ability.GetAbility(eOPTION_LIST.ability_water_attack_power_rate) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_water_attack_power_rate))) * 0.0001f;
			}
			return unit.Ability.GetAbility(eOPTION_LIST.ability_water_attack_power);
		}
		return unit.Ability.GetAbility(eOPTION_LIST.ability_water_attack_power);
	}

	public static float final_wind_attack_power(GameUnit unit)
	{
		// Wind counterpart of final_fire_attack_power.
		PlayerUnit playerUnit = unit as PlayerUnit;
		if (playerUnit != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			EquipManager equicMng = playerStatus.EquicMng;
			if (equicMng != null)
			{
				return unit.Ability.GetAbility(eOPTION_LIST.ability_wind_attack_power) + (float)CalculationHelper.DecimalPointCheck((float)CalculationHelper.GetWeaponMainAbilityValue(equicMng) * (unit.Ability.GetAbility(eOPTION_LIST.ability_wind_attack_power_rate) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_wind_attack_power_rate))) * 0.0001f;
			}
			return unit.Ability.GetAbility(eOPTION_LIST.ability_wind_attack_power);
		}
		return unit.Ability.GetAbility(eOPTION_LIST.ability_wind_attack_power);
	}

	public static float final_ground_attack_power(GameUnit unit)
	{
		// Ground counterpart of final_fire_attack_power.
		PlayerUnit playerUnit = unit as PlayerUnit;
		if (playerUnit != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			EquipManager equicMng = playerStatus.EquicMng;
			if (equicMng != null)
			{
				return unit.Ability.GetAbility(eOPTION_LIST.ability_ground_attack_power) + (float)CalculationHelper.DecimalPointCheck((float)CalculationHelper.GetWeaponMainAbilityValue(equicMng) * (unit.Ability.GetAbility(eOPTION_LIST.ability_ground_attack_power_rate) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_ground_attack_power_rate))) * 0.0001f;
			}
			return unit.Ability.GetAbility(eOPTION_LIST.ability_ground_attack_power);
		}
		return unit.Ability.GetAbility(eOPTION_LIST.ability_ground_attack_power);
	}

	/// <summary>
	/// Main ability value of the equipped weapon. It is 0 when there is no manager or the WEAPON
	/// slot is empty, so elemental attack falls back to the flat ability.
	/// </summary>
	private static int GetWeaponMainAbilityValue(EquipManager equipMng)
	{
		if (equipMng == null)
		{
			return 0;
		}
		Equipment equipment = equipMng.getEquip(eEQUIP_SLOT.WEAPON);
		if (equipment == null)
		{
			return 0;
		}
		return equipment.mainAbilityValue;
	}

	public static float final_fire_defence_power(GameUnit unit)
	{
		// Elemental defence is the flat ability plus any premium buff. No passive or percentage
		// terms apply.
		return unit.Ability.GetAbility(eOPTION_LIST.ability_fire_defence_power) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_fire_defence_power);
	}

	public static float final_water_defence_power(GameUnit unit)
	{
		return unit.Ability.GetAbility(eOPTION_LIST.ability_water_defence_power) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_water_defence_power);
	}

	public static float final_wind_defence_power(GameUnit unit)
	{
		return unit.Ability.GetAbility(eOPTION_LIST.ability_wind_defence_power) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_wind_defence_power);
	}

	public static float final_ground_defence_power(GameUnit unit)
	{
		return unit.Ability.GetAbility(eOPTION_LIST.ability_ground_defence_power) + (float)CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_ground_defence_power);
	}

	/// <summary>
	/// Resist rate against an attacker of the given level. Example: defence 600,
	/// elemental_Rate_Value 10, level 20 give 600/(600+200+400)*10000 = 5000. Base, added plus
	/// premium, and passive points are then added. There is no cap.
	/// </summary>
	public static float final_fire_resist_power_rate(GameUnit unit, int attackerLevel)
	{
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_fire_resist_power_rate);
		int value2 = unit.Ability.GetAddAbility(eOPTION_LIST.ability_fire_resist_power_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_fire_resist_power_rate);
		float value3 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_fire_resist_power_rate);
		// The constant 400 keeps the denominator above the defence, so with no defence the ratio
		// part is 0 instead of a division by zero.
		return (float)value + CalculationHelper.final_fire_defence_power(unit) / (CalculationHelper.final_fire_defence_power(unit) + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f + (float)value2 + value3;
	}

	public static float final_water_resist_power_rate(GameUnit unit, int attackerLevel)
	{
		// Water version of the resist-rate formula, using water defence power.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_water_resist_power_rate);
		int value2 = unit.Ability.GetAddAbility(eOPTION_LIST.ability_water_resist_power_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_water_resist_power_rate);
		float value3 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_water_resist_power_rate);
		return (float)value + CalculationHelper.final_water_defence_power(unit) / (CalculationHelper.final_water_defence_power(unit) + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f + (float)value2 + value3;
	}

	public static float final_wind_resist_power_rate(GameUnit unit, int attackerLevel)
	{
		// Wind version of the resist-rate formula.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_wind_resist_power_rate);
		int value2 = unit.Ability.GetAddAbility(eOPTION_LIST.ability_wind_resist_power_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_wind_resist_power_rate);
		float value3 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_wind_resist_power_rate);
		return (float)value + CalculationHelper.final_wind_defence_power(unit) / (CalculationHelper.final_wind_defence_power(unit) + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f + (float)value2 + value3;
	}

	public static float final_ground_resist_power_rate(GameUnit unit, int attackerLevel)
	{
		// Ground version of the resist-rate formula.
		int value = unit.Ability.GetBaseAbility(eOPTION_LIST.ability_ground_resist_power_rate);
		int value2 = unit.Ability.GetAddAbility(eOPTION_LIST.ability_ground_resist_power_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_ground_resist_power_rate);
		float value3 = unit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_ground_resist_power_rate);
		return (float)value + CalculationHelper.final_ground_defence_power(unit) / (CalculationHelper.final_ground_defence_power(unit) + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f + (float)value2 + value3;
	}

	/// <summary>
	/// Ratio-only overload for a raw defence value. It adds no base, added or passive rate points.
	/// Example: value 600 at attacker level 20 with a config value of 10 gives 5000.
	/// </summary>
	public static float final_fire_resist_power_rate(float value, int attackerLevel)
	{
		return value / (value + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f;
	}

	/// <summary>
	/// Same ratio as the fire overload. All four float overloads are identical apart from their
	/// names.
	/// </summary>
	public static float final_water_resist_power_rate(float value, int attackerLevel)
	{
		return value / (value + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f;
	}

	/// <summary>
	/// Same ratio for wind.
	/// </summary>
	public static float final_wind_resist_power_rate(float value, int attackerLevel)
	{
		return value / (value + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f;
	}

	/// <summary>
	/// Same ratio for ground.
	/// </summary>
	public static float final_ground_resist_power_rate(float value, int attackerLevel)
	{
		return value / (value + (float)TableHelper.GetConfigData(100).elemental_Rate_Value * (float)attackerLevel + 400f) * 10000f;
	}

	public static float fomula_default_damage(GameUnit unit)
	{
		// Default damage = final attack * default_Percent/10000 + 1. With non-negative inputs it
		// is at least 1. FomulaMaxDamage uses the value stored as FinalDefaultDamage as its lower
		// limit.
		return CalculationHelper.final_attPower(unit) * (float)Singleton<VData>.Instance.GlobalConfig.default_Percent * 0.0001f + 1f;
	}

	public static float FomulaHitRate(float finalHitRate, float targetFinalEvadeRate)
	{
		// Starts from a 100% base and shifts it by the rate difference. Example: hit 9000 against
		// evade 3000 gives 16000. A large evade advantage is clamped to 0. There is no upper cap,
		// so callers must handle values above 10000.
		float hitRate = 10000f + (finalHitRate - targetFinalEvadeRate);
		return !(hitRate < 0f) ? hitRate : 0f;
	}

	public static float FomulaMinDamage(SkillHitInfo1 info, float targetFinalDefRate, float skillDamage)
	{
		// The minimum is 95% of the maximum. It calls FomulaMaxDamage again, so the passive_2 log
		// fires once more.
		return CalculationHelper.FomulaMaxDamage(info, targetFinalDefRate, skillDamage) * 0.95f;
	}

	public static float FomulaMaxDamage(SkillHitInfo1 info, float targetFinalDefRate, float skillDamage)
	{
		// Starts from the attack power stored in the hit info, not from a live recalculation.
		float attPower = info.FinalAttPower;
		// passive_2 boosts attack only while the attacker's stored HP ratio is at or below 0.2.
		if (info.PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_2) && info.CurrentHpPersent <= 0.2f)
		{
			float lowHpBonus = info.PassiveBuffDictionary[eOPTION_LIST.passive_2];
			Debug.Log("<<PassiveLog>> passive_2 value =" + lowHpBonus + " | OriginAttPower =" + attPower + " | Final AttPower =" + (attPower + attPower * lowHpBonus * 0.0001f), GameLogType.Passive);
			// The bonus is in 1/10000 units. Example: attack 1000 with a bonus of 3000 becomes
			// 1300.
			attPower += attPower * lowHpBonus * 0.0001f;
		}
		// Defence rate cuts attack proportionally, and skillDamage then scales it. Example: 1300
		// with a rate of 5000 and skill 1.2 gives 650 * 1.2 = 780. A rate over 10000 is clamped to
		// 0.
		float damage = Mathf.Max(0f, (attPower - attPower * targetFinalDefRate * 0.0001f) * skillDamage);
		// FinalDefaultDamage acts as a floor, so even a fully blocked hit deals the default
		// damage.
		if (damage < info.FinalDefaultDamage)
		{
			damage = info.FinalDefaultDamage;
		}
		return damage;
	}

	public static float FomulaDamage(SkillHitInfo1 info, float targetFinalDefRate, float skillDamage)
	{
		// Min and max are computed separately, so FomulaMaxDamage runs twice per roll.
		float min = CalculationHelper.FomulaMinDamage(info, targetFinalDefRate, skillDamage);
		float max = CalculationHelper.FomulaMaxDamage(info, targetFinalDefRate, skillDamage);
		// UnityEngine's float Random.Range can return either endpoint. When min equals max (both
		// 0), the result is that value.
		return UnityEngine.Random.Range(min, max);
	}

	public static float FomulaCriticalRate(float finalHitRate, float targetFinalCriticalEvadeRate)
	{
		// Critical rate is a plain difference with no clamp, so it can be negative or above 10000.
		return finalHitRate - targetFinalCriticalEvadeRate;
	}

	public static float FomulaFireMinDamage(float finalFireAttPower, float targetFinalFireResistPower, float skillDamage)
	{
		// Fire minimum is 95% of the fire maximum.
		return CalculationHelper.FomulaFireMaxDamage(finalFireAttPower, targetFinalFireResistPower, skillDamage) * 0.95f;
	}

	public static float FomulaFireMaxDamage(float finalFireAttPower, float targetFinalFireResistPower, float skillDamage)
	{
		// Resist reduces the elemental attack proportionally. Example: attack 100, resist 2500,
		// skill 1.5 give 100 * 0.75 * 1.5 = 112.5. A resist of 10000 or more gives 0, and unlike
		// physical damage there is no floor.
		return Mathf.Max(0f, finalFireAttPower * (1f - targetFinalFireResistPower * 0.0001f) * skillDamage);
	}

	public static float FomulaWaterMinDamage(float finalWaterAttPower, float targetFinalWaterResistPower, float skillDamage)
	{
		// Water minimum is 95% of the water maximum.
		return CalculationHelper.FomulaWaterMaxDamage(finalWaterAttPower, targetFinalWaterResistPower, skillDamage) * 0.95f;
	}

	public static float FomulaWaterMaxDamage(float finalWaterAttPower, float targetFinalWaterResistPower, float skillDamage)
	{
		// Same proportional reduction as fire.
		return Mathf.Max(0f, finalWaterAttPower * (1f - targetFinalWaterResistPower * 0.0001f) * skillDamage);
	}

	public static float FomulaWindMinDamage(float finalWindAttPower, float targetFinalWindResistPower, float skillDamage)
	{
		// Wind minimum is 95% of the wind maximum.
		return CalculationHelper.FomulaWindMaxDamage(finalWindAttPower, targetFinalWindResistPower, skillDamage) * 0.95f;
	}

	public static float FomulaWindMaxDamage(float finalWindAttPower, float targetFinalWindResistPower, float skillDamage)
	{
		// Same proportional reduction for wind.
		return Mathf.Max(0f, finalWindAttPower * (1f - targetFinalWindResistPower * 0.0001f) * skillDamage);
	}

	public static float FomulaGroundMinDamage(float finalGroundAttPower, float targetFinalGroundResistPower, float skillDamage)
	{
		// Ground minimum is 95% of the ground maximum.
		return CalculationHelper.FomulaGroundMaxDamage(finalGroundAttPower, targetFinalGroundResistPower, skillDamage) * 0.95f;
	}

	public static float FomulaGroundMaxDamage(float finalGroundAttPower, float targetFinalGroundResistPower, float skillDamage)
	{
		// Same proportional reduction for ground.
		return Mathf.Max(0f, finalGroundAttPower * (1f - targetFinalGroundResistPower * 0.0001f) * skillDamage);
	}

	public static float FomulaFireDamage(float fomulaFireMinDamage, float fomulaFireMaxDamage)
	{
		// Rolls between the given bounds.
		return UnityEngine.Random.Range(fomulaFireMinDamage, fomulaFireMaxDamage);
	}

	public static float FomulaFireDamage(SkillHitInfo1 info, CharUnit target, float skillDamage)
	{
		// The target's fire resist is derived from its live stats and the attacker level in the
		// info. It is computed once for the min and again for the max.
		float min = CalculationHelper.FomulaFireMinDamage(info.FinalFireAttPower, CalculationHelper.final_fire_resist_power_rate(target, info.AttackerLevel), skillDamage);
		float max = CalculationHelper.FomulaFireMaxDamage(info.FinalFireAttPower, CalculationHelper.final_fire_resist_power_rate(target, info.AttackerLevel), skillDamage);
		return CalculationHelper.FomulaFireDamage(min, max);
	}

	public static float FomulaWaterDamage(float fomulaWaterMinDamage, float fomulaWaterMaxDamage)
	{
		return UnityEngine.Random.Range(fomulaWaterMinDamage, fomulaWaterMaxDamage);
	}

	public static float FomulaWaterDamage(SkillHitInfo1 info, CharUnit target, float skillDamage)
	{
		// Water counterpart of the fire damage roll.
		float min = CalculationHelper.FomulaWaterMinDamage(info.FinalWaterAttPower, CalculationHelper.final_water_resist_power_rate(target, info.AttackerLevel), skillDamage);
		float max = CalculationHelper.FomulaWaterMaxDamage(info.FinalWaterAttPower, CalculationHelper.final_water_resist_power_rate(target, info.AttackerLevel), skillDamage);
		return CalculationHelper.FomulaWaterDamage(min, max);
	}

	public static float FomulaWindDamage(float fomulaWindMinDamage, float fomulaWindMaxDamage)
	{
		return UnityEngine.Random.Range(fomulaWindMinDamage, fomulaWindMaxDamage);
	}

	public static float FomulaWindDamage(SkillHitInfo1 info, CharUnit target, float skillDamage)
	{
		// Wind counterpart of the fire damage roll.
		float min = CalculationHelper.FomulaWindMinDamage(info.FinalWindAttPower, CalculationHelper.final_wind_resist_power_rate(target, info.AttackerLevel), skillDamage);
		float max = CalculationHelper.FomulaWindMaxDamage(info.FinalWindAttPower, CalculationHelper.final_wind_resist_power_rate(target, info.AttackerLevel), skillDamage);
		return CalculationHelper.FomulaWindDamage(min, max);
	}

	public static float FomulaGroundDamage(float fomulaGroundMinDamage, float fomulaGroundMaxDamage)
	{
		return UnityEngine.Random.Range(fomulaGroundMinDamage, fomulaGroundMaxDamage);
	}

	public static float FomulaGroundDamage(SkillHitInfo1 info, CharUnit target, float skillDamage)
	{
		// Ground counterpart of the fire damage roll.
		float min = CalculationHelper.FomulaGroundMinDamage(info.FinalGroundAttPower, CalculationHelper.final_ground_resist_power_rate(target, info.AttackerLevel), skillDamage);
		float max = CalculationHelper.FomulaGroundMaxDamage(info.FinalGroundAttPower, CalculationHelper.final_ground_resist_power_rate(target, info.AttackerLevel), skillDamage);
		return CalculationHelper.FomulaGroundDamage(min, max);
	}

	public static float FomulaElementDamage(float fomulaFireDamage, float fomulaWaterDamage, float fomulaWindDamage, float fomulaGroundDamage)
	{
		// Plain sum of the four elemental rolls.
		return fomulaFireDamage + fomulaWaterDamage + fomulaWindDamage + fomulaGroundDamage;
	}

	public static float ElementDamage(SkillHitInfo1 info, CharUnit target, float skillDamage)
	{
		// A missing or dead target takes no elemental damage, and no resist is read from it.
		if (target == null || target.IsDied())
		{
			return 0f;
		}
		// Each element rolls its own random value. A target with high resist in one element still
		// takes the other elements in full.
		float fomulaFireDamage = CalculationHelper.FomulaFireDamage(info, target, skillDamage);
		float fomulaWaterDamage = CalculationHelper.FomulaWaterDamage(info, target, skillDamage);
		float fomulaWindDamage = CalculationHelper.FomulaWindDamage(info, target, skillDamage);
		float fomulaGroundDamage = CalculationHelper.FomulaGroundDamage(info, target, skillDamage);
		return CalculationHelper.FomulaElementDamage(fomulaFireDamage, fomulaWaterDamage, fomulaWindDamage, fomulaGroundDamage);
	}

	public static int final_stun_resit_rate(GameUnit unit)
	{
		// Stun resist is the flat ability plus any premium buff, as an integer.
		return unit.Ability.GetAbility(eOPTION_LIST.ability_stun_resit_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_stun_resit_rate);
	}

	public static int final_knock_down_resist_rate(GameUnit unit)
	{
		// Knockdown resist is the flat ability plus any premium buff.
		return unit.Ability.GetAbility(eOPTION_LIST.ability_knockdown_resit_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_knockdown_resit_rate);
	}

	public static int final_pull_resist_rate(GameUnit unit)
	{
		// Pull resist is the flat ability plus any premium buff.
		return unit.Ability.GetAbility(eOPTION_LIST.ability_pull_resit_rate) + CalculationHelper.GetPremiumBuff(unit, eOPTION_LIST.ability_pull_resit_rate);
	}

	public static int GetWeaponAttPower(GameUnit unit)
	{
		// Returns the equipped weapon's main ability value for a PlayerUnit with an equipment
		// manager, and 0 in every other case.
		PlayerUnit playerUnit = unit as PlayerUnit;
		if (playerUnit != null)
		{
			PlayerStatus playerStatus = playerUnit.Status as PlayerStatus;
			EquipManager equicMng = playerStatus.EquicMng;
			if (equicMng != null)
			{
				Equipment equip = equicMng.getEquip(eEQUIP_SLOT.WEAPON);
				return (equip != null) ? equip.mainAbilityValue : 0;
			}
			return 0;
		}
		return 0;
	}

	public static string PrintFmt(float value)
	{
		// Floors before formatting, so 1311.9 shows as 1311 and -0.5 shows as -1.
		return $"{ Mathf.Floor(value) }";
	}

	public static Model_Ability GetAmorElementDefPow(Equipment equipment, Model_Ability modelAbility)
	{
		// Builds a new ability set holding the elemental defence that an armour piece grants. Each
		// value is the equipment's main ability value scaled by the matching rate read from the
		// given ability set.
		Model_Ability model_Ability = new Model_Ability();
		// Example: main value 800 with a fire rate of 2500 gives 800 * 2500 / 10000 = 200. A
		// fraction below 1 rounds up before truncation to int, so 0.3 becomes 1. Larger fractions
		// are truncated, so 200.7 becomes 200.
		model_Ability.AddAbility(eOPTION_LIST.ability_fire_defence_power, (int)CalculationHelper.DecimalPointCheck((float)equipment.mainAbilityValue * modelAbility.GetAbility(eOPTION_LIST.ability_fire_defence_power_rate) * 0.0001f));
		model_Ability.AddAbility(eOPTION_LIST.ability_water_defence_power, (int)CalculationHelper.DecimalPointCheck((float)equipment.mainAbilityValue * modelAbility.GetAbility(eOPTION_LIST.ability_water_defence_power_rate) * 0.0001f));
		model_Ability.AddAbility(eOPTION_LIST.ability_wind_defence_power, (int)CalculationHelper.DecimalPointCheck((float)equipment.mainAbilityValue * modelAbility.GetAbility(eOPTION_LIST.ability_wind_defence_power_rate) * 0.0001f));
		model_Ability.AddAbility(eOPTION_LIST.ability_ground_defence_power, (int)CalculationHelper.DecimalPointCheck((float)equipment.mainAbilityValue * modelAbility.GetAbility(eOPTION_LIST.ability_ground_defence_power_rate) * 0.0001f));
		return model_Ability;
	}

	public static float DecimalPointCheck(float value)
	{
		// Rounds up only values below 1 that have a fractional part. Examples: 0.3 gives 1, -0.5
		// gives 0, -1.2 gives -1. Values of 1 or more keep their fraction, so 2.7 stays 2.7. A
		// small positive stat therefore never rounds down to 0.
		if (value < 1f && value - Mathf.Floor(value) > 0f)
		{
			return Mathf.Floor(value) + 1f;
		}
		return value;
	}
}
