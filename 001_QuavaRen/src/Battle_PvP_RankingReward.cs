/*
 * Handles the PvP ranking reward reply. On OK, the rewards are applied to AvatarInvenMng before
 * the UI event carries the same list. A failure leaves the inventory unchanged.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP_RankingReward : Battle_Base
{
    [PacketCommand]
    bool RES_PvpRankingReward(HostID remote, RmiContext rmiContext, PvpRankingRewardResult result, int week, CRewardList rewardList)
    {
        if (result != PvpRankingRewardResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
        UIStateManager.SendEventMessage("RES_PvpRankingReward", rewardList);
        return true;
    }
}
