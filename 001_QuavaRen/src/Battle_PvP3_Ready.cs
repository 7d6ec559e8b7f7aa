/*
 * Sets a PvP3 waiting room slot to Ready or back to None, then notifies the UI.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_Ready : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_WaitingRoomReady(HostID remote, RmiContext rmiContext, int slot_index, long hero_index, bool ready)
    {
        Singleton<VData>.Instance.PvP.SetReadyState(slot_index, ready ? PvPRoomCharReady.Ready : PvPRoomCharReady.None);

        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomReady");

        // Only the local player's own ready change clears IsReqPvPInOut. Here that happens after
        // the UI event, unlike in the shop and inventory handlers.
        if (hero_index.Equals(Singleton<VData>.Instance.Player.index))
        {
            Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
        }

        return true;
    }
}
