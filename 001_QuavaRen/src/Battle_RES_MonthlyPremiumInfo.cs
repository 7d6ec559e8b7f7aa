/*
 * Handles the monthly premium info reply in the same order as the fixed-amount package handler.
 * Rewards go into AvatarInvenMng first, then PremiumManager.Init receives the premium list and the
 * rewards.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;
using System.Collections.Generic;

public class Battle_RES_MonthlyPremiumInfo : Battle_Base {
    
    #region Premium
    [PacketCommand]
    bool RES_MonthlyPremiumInfo(HostID remote, RmiContext rmiContext, List<CMonthlyPremiumInfo> monthlyPremiumInfo_list, CRewardList rewardlist, MonthlyPremiumInfoResult result)
    {
        // A non-OK result skips both updates.
        if (result != MonthlyPremiumInfoResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardlist);
        MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.Init(monthlyPremiumInfo_list, rewardlist);
        return true;
    }
    #endregion
}
