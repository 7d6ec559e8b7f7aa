/*
 * Passes the waiting room's new secret flag to the UI as an event; nothing is stored locally.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_NOTI_RoomSecretChange : Battle_Base
{
	[PacketCommand]
    bool NOTI_PvP3_WaitingRoomSecretChange(HostID remote, RmiContext rmiContext, bool secret)
    {
        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomSecretChange", secret);
        return true;
    }
}
