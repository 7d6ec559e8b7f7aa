/*
 * Handles the reply to changing a waiting room's secret flag. Only a failure has an effect, by
 * going to the error handler; OK does nothing further.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_RoomSecretChange : Battle_Base
{
    [PacketCommand]
    bool RES_PvP3_WaitingRoomSecretChange(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomSecretChangeResult result)
    {
        if (result != PvP3_WaitingRoomSecretChangeResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }
        return true;
    }
}
