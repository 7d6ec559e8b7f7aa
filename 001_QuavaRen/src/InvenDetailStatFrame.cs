using UnityEngine;

/// <summary>
/// 인벤토리 내 능력치 상세보기 프레임
/// </summary>
public class InvenDetailStatFrame : MonoBehaviour
{
    /// <summary>
    /// 공격력 라벨
    /// </summary>
    public UILabel LblAtk;

    /// <summary>
    /// 방어력 라벨
    /// </summary>
    public UILabel LblDef;

    /// <summary>
    /// 체력 라벨
    /// </summary>
    public UILabel LblHp;

    /// <summary>
    /// 스테미나 라벨
    /// </summary>
    public UILabel LblSp;

    /// <summary>
    /// 명중률 라벨
    /// </summary>
    public UILabel LblHitR;

    /// <summary>
    /// 회피율 라벨
    /// </summary>
    public UILabel LblEvadeR;

    /// <summary>
    /// 크리티컬 라벨
    /// </summary>
    public UILabel LblCriHitR;

    /// <summary>
    /// 크리티컬 회피 라벨
    /// </summary>
    public UILabel LblCriEvadeR;

    /// <summary>
    /// 체력 회복 라벨
    /// </summary>
    public UILabel LblHpRegen;

    /// <summary>
    /// 스테미나 회복 라벨
    /// </summary>
    public UILabel LblSpRegen;

    /// <summary>
    /// 불 딜링 라벨
    /// </summary>
    public UILabel LblAtkFire;

    /// <summary>
    /// 물 딜량 라벨
    /// </summary>
    public UILabel LblAtkWater;

    /// <summary>
    /// 바람 딜량 라벨
    /// </summary>
    public UILabel LblAtkWind;

    /// <summary>
    /// 땅 딜량 라벨
    /// </summary>
    public UILabel LblAtkGround;

    /// <summary>
    /// 불 방어력 라벨
    /// </summary>
    public UILabel LblDefFire;

    /// <summary>
    /// 물 방어력 라벨
    /// </summary>
    public UILabel LblDefWater;

    /// <summary>
    /// 바람 방어력 라벨
    /// </summary>
    public UILabel LblDefWind;

    /// <summary>
    /// 땅 방어력 라벨
    /// </summary>
    public UILabel LblDefGround;

    /// <summary>
    /// 초기화 하기
    /// </summary>
    /// <param name="unit">유닛 정보</param>
    public void Init(PlayerUnit unit)
    {
        if (unit == null)
            return;

        // Each label is optional. A label left unassigned skips only its own line, and a null unit
        // above leaves every label with its previous text.
        if (LblAtk) LblAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_attPower(unit));
        // Stats that have a rate are shown as "value(rate)". Every rate uses the level of
        // unit.PcStatus.EquicMng.actor and the same 0.01f format argument, so change them
        // together.
        if (LblDef) LblDef.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_defPower(unit, 0f)),
            GameUtility.GetRateFormat(CalculationHelper.final_defPower_rate(unit, unit.PcStatus.EquicMng.actor.level, 0f), 0.01f));
        if (LblHp) LblHp.text = GameUtility.GetIntFormat(CalculationHelper.final_hp(unit));
        if (LblSp) LblSp.text = GameUtility.GetIntFormat(CalculationHelper.final_sp(unit));
        if (LblHitR) LblHitR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_hit(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_hit_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblEvadeR) LblEvadeR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_evade(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_evade_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblCriHitR) LblCriHitR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_critical_hit(unit, 0f)),
            GameUtility.GetRateFormat(CalculationHelper.final_critical_hit_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblCriEvadeR) LblCriEvadeR.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_critical_evade(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_critical_evade_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblHpRegen) LblHpRegen.text = GameUtility.GetIntFormat(CalculationHelper.final_hpRegen(unit));
        if (LblSpRegen) LblSpRegen.text = GameUtility.GetIntFormat(CalculationHelper.final_spRegen(unit));
        // Elemental attack shows only the flat value. Elemental defence below also shows a resist
        // rate in brackets.
        if (LblAtkFire) LblAtkFire.text = GameUtility.GetIntFormat(CalculationHelper.final_fire_attack_power(unit));
        if (LblAtkWater) LblAtkWater.text = GameUtility.GetIntFormat(CalculationHelper.final_water_attack_power(unit));
        if (LblAtkWind) LblAtkWind.text = GameUtility.GetIntFormat(CalculationHelper.final_wind_attack_power(unit));
        if (LblAtkGround) LblAtkGround.text = GameUtility.GetIntFormat(CalculationHelper.final_ground_attack_power(unit));
        // The flat value comes from the defence call and the bracketed rate comes from the
        // matching resist call. Keep each element's pair on the same element.
        if (LblDefFire) LblDefFire.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_fire_defence_power(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_fire_resist_power_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblDefWater) LblDefWater.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_water_defence_power(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_water_resist_power_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblDefWind) LblDefWind.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_wind_defence_power(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_wind_resist_power_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
        if (LblDefGround) LblDefGround.text = string.Format("{0}({1})",
            GameUtility.GetIntFormat(CalculationHelper.final_ground_defence_power(unit)),
            GameUtility.GetRateFormat(CalculationHelper.final_ground_resist_power_rate(unit, unit.PcStatus.EquicMng.actor.level), 0.01f));
    }
}
