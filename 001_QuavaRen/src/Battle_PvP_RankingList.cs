/*
 * Handles the PvP ranking list reply. A non-OK result goes to the error handler; OK passes the
 * week and the ranking list to the UI without storing them.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP_RankingList : Battle_Base
{
    [PacketCommand]
    bool RES_PvpRankingList(HostID remote, RmiContext rmiContext, PvpRankingListResult result, int week, System.Collections.Generic.List<CPvpRanking> pvpRanking)
    {
        if (result != PvpRankingListResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        UIStateManager.SendEventMessage("RES_PvpRankingList", week, pvpRanking);
        return true;
    }
}
