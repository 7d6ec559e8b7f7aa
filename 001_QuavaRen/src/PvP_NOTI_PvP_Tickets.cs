/*
 * Stores the PvP entry ticket count and its remaining seconds in the PvP data.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_NOTI_PvP_Tickets : PvP_Base
{
    [PacketCommand]
    public bool NOTI_PvP_Tickets(HostID remote, RmiContext rmiContext, int count, int remain_sec)
    {
		Singleton<VData>.Instance.PvP.SetPvPEnterPointData(count, remain_sec);

        return true;
    }
}
