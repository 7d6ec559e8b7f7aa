/*
 * Passes the PvP entry ticket count and seconds remaining to the PvP data store, then reports the
 * message as handled.
 */
using UnityEngine;

public class Raid_NOTI_PvP_Tickets : Raid_Base
{
    public Raid_NOTI_PvP_Tickets()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_PvP_Tickets(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec)
    {
        Singleton<VData>.Instance.PvP.SetPvPEnterPointData(count, remain_sec);

        return true;
    }
    #endregion
}
