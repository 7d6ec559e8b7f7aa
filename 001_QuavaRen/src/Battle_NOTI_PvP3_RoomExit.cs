/*
 * Forwards notice of a hero leaving a PvP3 waiting room to the UI, as an event carrying the slot
 * and hero index.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_NOTI_PvP3_RoomExit : Battle_Base
{
	[PacketCommand]
    bool NOTI_PvP3_WaitingRoomExit(HostID remote, RmiContext rmiContext, int slot_index, long hero_index)
    {
        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomExit", slot_index, hero_index);
        return true;
    }
}
