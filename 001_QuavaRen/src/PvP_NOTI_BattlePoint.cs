/*
 * Stores point_total as the hero's score, not the single award in point, then raises the
 * BattlePoint UI event.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_NOTI_BattlePoint : PvP_Base
{
    [PacketCommand]
    private bool NOTI_PvP3_BattlePoint(HostID remote, RmiContext rmiContext, long hero_index, int point, int point_total)
    {
        Singleton<VData>.Instance.PvP.SetScore(hero_index, point_total);
        UIStateManager.SendEventMessage("NOTI_PvP3_BattlePoint");

		return true;
    }
}
