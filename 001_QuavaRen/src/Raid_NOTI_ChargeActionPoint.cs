/*
 * Stores the current action point count and charge tick sent by the remote side; the charged
 * amount parameter is not read.
 */
using UnityEngine;

public class Raid_NOTI_ChargeActionPoint : Raid_Base
{
    public Raid_NOTI_ChargeActionPoint()
    {
    }

    #region PacketCommand
    [PacketCommand]
    private bool NOTI_ChargeActionPoint(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
    {
        Singleton<VData>.Instance.Player.SetActionPointData(curPoint, chargeTick);

        return true;
    }
    #endregion
}
