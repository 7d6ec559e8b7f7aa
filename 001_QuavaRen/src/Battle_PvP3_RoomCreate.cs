/*
 * Handles the reply to creating a PvP3 waiting room.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_RoomCreate : Battle_Base
{
    [PacketCommand]
    bool RES_PvP3_WaitingRoomCreate(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomCreateResult result, int waiting_room_index)
    {
        // On failure, RoomID keeps its old value. On OK, the new index is stored first and then
        // sent with the UI event.
        if (result != PvP3_WaitingRoomCreateResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        Singleton<VData>.Instance.PvP.RoomID = waiting_room_index;
        UIStateManager.SendEventMessage("RES_PvP3_RoomCreate", waiting_room_index);
        return true;
    }
}
