/*
 * Handles the fixed-amount package info reply. On OK, the reward list is applied to AvatarInvenMng
 * first; then PremiumManager is initialised with the package list and the same rewards.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;
using System.Collections.Generic;

public class Battle_RES_FixedAmountPackageInfo : Battle_Base
{
    #region FixedAmountPackage
    [PacketCommand]
    bool RES_FixedAmountPackageInfo(HostID remote, RmiContext rmiContext, List<CFixedAmountPackInfo> fixedamountpackInfo_list, CRewardList rewardlist, FixedAmountPackageInfoResult result)
    {
        // The result comes last in this signature. A failure returns before either manager is
        // touched.
        if (result != FixedAmountPackageInfoResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardlist);
        MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.Init(fixedamountpackInfo_list, rewardlist);
        return true;
    }
    #endregion
}
