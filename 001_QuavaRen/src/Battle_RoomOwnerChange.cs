/*
 * Receives notice of a PvP3 waiting room owner change and ignores it, returning true.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_RoomOwnerChange : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_WaitingRoomOwnerChange(HostID remote, RmiContext rmiContext, int slot_index, long hero_index)
    {
        return true;
    }
}
