using UnityEngine;

/// <summary>
/// CharStatus's maximum values from the owner's final HP/SP (CalculationHelper), and revival.
/// </summary>
public partial class CharStatus
{
    /// <summary>
    /// Recomputes MaxHp/MaxSp from the owner's final values (CalculationHelper), keeping the
    /// current values inside the new maximum.
    /// </summary>
    public virtual void UpdateMaxStaus(GameUnit owner)
    {
        if (owner == null)
            return;
        MaxHp = Mathf.Max(0, (int)CalculationHelper.final_hp(owner));
        MaxSp = Mathf.Max(0, (int)CalculationHelper.final_sp(owner));
        CurHp = Mathf.Clamp(CurHp, 0, MaxHp);
        CurSp = Mathf.Clamp(CurSp, 0, MaxSp);
    }

    /// <summary>
    /// Revival: maximum values again, HP/SP full (or the given ones) and the unit alive.
    /// </summary>
    public virtual void Reset(GameUnit unit, int hp = -1, int sp = -1)
    {
        UpdateMaxStaus(unit);
        SetHp(hp < 0 ? MaxHp : hp);
        SetSp(sp < 0 ? MaxSp : sp);
        CharUnit charUnit = unit as CharUnit;
        if (charUnit != null)
            charUnit.SetAlive();
    }
}
