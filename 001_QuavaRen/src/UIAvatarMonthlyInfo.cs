/*
 * Wraps server premium and package records in a CoolTime that starts from each record's remaining
 * seconds. Each record's table row is looked up by its ID cast to int.
 */
using UnityEngine;
using QuavaRen;

public class AvatarMonthlyInfo
{
    public CoolTime Cooltime;

    public AvatarMonthlyInfo() {}

    /// <summary>
    /// Returns whole seconds left, truncated and floored at 0; it also returns 0 when there is no
    /// cooldown or the cooldown reports IsCool.
    /// </summary>
    public int GetRemainTime()
    {
        if (null == Cooltime || true == Cooltime.IsCool)
            return 0;

        return Mathf.Max(0, (int)Cooltime.RemainingTime);
    }
}

public class AvatarMonthlyPremiumInfo : AvatarMonthlyInfo
{
    public CMonthlyPremiumInfo ServerData;

    public AvatarMonthlyPremiumInfo(CMonthlyPremiumInfo info)
    {
        ServerData = info;
        Cooltime = new CoolTime(info.m_remainTimeSec);
        Cooltime.SetAbsolute();
    }

    public Table_PREMIUM GetTableData()
    {
        return TableManager.Get<Table_PREMIUM>((int)ServerData.m_premiumID);
    }
}

public class AvatarMonthlyPackageInfo : AvatarMonthlyInfo
{
    public CFixedAmountPackInfo ServerData;

    public AvatarMonthlyPackageInfo(CFixedAmountPackInfo info)
    {
        ServerData = info;
        Cooltime = new CoolTime(info.m_remainTimeSec);
        Cooltime.SetAbsolute();
    }

    public Table_DAILY_PACKAGE GetTableData()
    {
        return TableManager.Get<Table_DAILY_PACKAGE>((int)ServerData.m_packageID);
    }
}
