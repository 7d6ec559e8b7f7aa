/*
 * Handles the reply to changing a PvP3 waiting room title. A non-OK result goes to the error
 * handler; OK raises an argument-free UI event. No title is stored here.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_RoomTitleChange : Battle_Base
{
	[PacketCommand]
    bool RES_PvP3_WaitingRoomTitleChange(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomTitleChangeResult result)
    {
        if (result != PvP3_WaitingRoomTitleChangeResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        UIStateManager.SendEventMessage("RES_PvP3_WaitingRoomTitleChange");
        return true;
    }
}
