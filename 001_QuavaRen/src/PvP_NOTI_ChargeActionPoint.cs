/*
 * Updates the local player's action points and charge tick from the server values. The chargePoint
 * amount itself is not stored.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_NOTI_ChargeActionPoint : PvP_Base
{
    [PacketCommand]
	bool NOTI_ChargeActionPoint(HostID remote, RmiContext rmiContext, System.Int32 chargePoint, System.Int32 curPoint, System.Int32 chargeTick)
    {
        Singleton<VData>.Instance.Player.SetActionPointData(curPoint, chargeTick);

        return true;
    }
}
