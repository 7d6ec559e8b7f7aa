/*
 * Handles the reply to leaving a PvP3 waiting room. On failure, the error handler runs and
 * IsReqPvPInOut keeps its value. Only OK raises the UI event and clears the flag.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_RoomExit : Battle_Base
{
    [PacketCommand]
    bool RES_PvP3_WaitingRoomExit(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomExitResult result)
    {
        if (result != PvP3_WaitingRoomExitResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        UIStateManager.SendEventMessage("RES_PvP3_WaitingRoomExit");

        Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
        return true;
    }
}
