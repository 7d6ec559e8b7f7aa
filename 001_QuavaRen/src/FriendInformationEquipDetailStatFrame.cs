/*
 * Fills a panel of eighteen stat labels for one player unit in a single OnEnter pass. Each value
 * comes from CalculationHelper and is written as an integer through GameUtility.GetIntFormat.
 * Defence, hit, evade, both critical stats and the four elemental defences also add a rate in
 * brackets, computed from the unit's level and formatted by GetRateFormat with a 0.01 factor.
 * Nothing refreshes the text afterwards, so it keeps its values from entry until OnEnter runs
 * again.
 */
using UnityEngine;

public class FriendInformationEquipDetailStatFrame : MonoBehaviour
{
    #region PROPERTY
    public UILabel LabelAtk;
    public UILabel LabelDef;
    public UILabel LabelHp;
    public UILabel LabelSp;
    public UILabel LabelHitR;
    public UILabel LabelEvadeR;
    public UILabel LabelCriHitR;
    public UILabel LabelCriEvadeR;
    public UILabel LabelHpRegen;
    public UILabel LabelSpRegen;
    public UILabel LabelAtkFire;
    public UILabel LabelAtkWater;
    public UILabel LabelAtkWind;
    public UILabel LabelAtkGround;
    public UILabel LabelDefFire;
    public UILabel LabelDefWater;
    public UILabel LabelDefWind;
    public UILabel LabelDefGround;
    #endregion PROPERTY


    /// <summary>
    /// Neither the labels nor the unit are null-checked, so every label must be assigned and
    /// playerUnit must be non-null, or the first missing one throws a NullReferenceException.
    /// </summary>
    public void OnEnter(PlayerUnit playerUnit)
    {
        LabelAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_attPower(playerUnit));
        // The "{0}({1})" pattern writes the flat value followed by the rate in brackets; defence
        // passes a fixed 0f as the extra argument to both of its calculations.
        LabelDef.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_defPower(playerUnit, 0f)),
            GameUtility.GetRateFormat(CalculationHelper.final_defPower_rate(playerUnit, playerUnit.GetLevel(), 0f), 0.01f));
        LabelHp.text = GameUtility.GetIntFormat(CalculationHelper.final_hp(playerUnit));
        LabelSp.text = GameUtility.GetIntFormat(CalculationHelper.final_sp(playerUnit));
        LabelHitR.text = string.Format("{0}({1})", 
            GameUtility.GetIntFormat(CalculationHelper.final_hit(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_hit_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        LabelEvadeR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_evade(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_evade_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        // Critical hit passes the same fixed 0f as defence, while critical evade takes no extra
        // argument.
        LabelCriHitR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_critical_hit(playerUnit, 0f)),
            GameUtility.GetRateFormat(CalculationHelper.final_critical_hit_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        LabelCriEvadeR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_critical_evade(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_critical_evade_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        // Regeneration and the four elemental attack values are shown alone, with no rate.
        LabelHpRegen.text = GameUtility.GetIntFormat(CalculationHelper.final_hpRegen(playerUnit));
        LabelSpRegen.text = GameUtility.GetIntFormat(CalculationHelper.final_spRegen(playerUnit));
        LabelAtkFire.text = GameUtility.GetIntFormat(CalculationHelper.final_fire_attack_power(playerUnit));
        LabelAtkWater.text = GameUtility.GetIntFormat(CalculationHelper.final_water_attack_power(playerUnit));
        LabelAtkWind.text = GameUtility.GetIntFormat(CalculationHelper.final_wind_attack_power(playerUnit));
        LabelAtkGround.text = GameUtility.GetIntFormat(CalculationHelper.final_ground_attack_power(playerUnit));
        // Each elemental defence pairs that element's defence power with the same element's resist
        // rate, not with the general defence rate.
        LabelDefFire.text = string.Format("{0}({1})", 
            GameUtility.GetIntFormat(CalculationHelper.final_fire_defence_power(playerUnit)), 
            GameUtility.GetRateFormat(CalculationHelper.final_fire_resist_power_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        LabelDefWater.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_water_defence_power(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_water_resist_power_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        LabelDefWind.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_wind_defence_power(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_wind_resist_power_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
        LabelDefGround.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_ground_defence_power(playerUnit)),
            GameUtility.GetRateFormat(CalculationHelper.final_ground_resist_power_rate(playerUnit, playerUnit.GetLevel()), 0.01f));
    }
}
