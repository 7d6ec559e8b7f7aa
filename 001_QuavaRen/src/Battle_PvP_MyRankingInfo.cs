/*
 * Stores the player's PvP ranking record in PvP data, then raises a UI event that carries no
 * arguments.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP_MyRankingInfo : Battle_Base
{
    [PacketCommand]
    bool RES_PvP_MyRankingInfo(HostID remote, RmiContext rmiContext, CPvPRankingInfo ranking_info)
    {
        Singleton<VData>.Instance.PvP.SetMyRecord(ranking_info);

        UIStateManager.SendEventMessage("RES_PvP_MyRankingInfo");
        return true;
    }
}
