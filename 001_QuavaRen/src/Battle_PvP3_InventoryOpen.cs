/*
 * Updates a PvP3 waiting room slot when its hero opens or closes the inventory.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_InventoryOpen : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_WaitingRoomInventoryOpen(HostID remote, RmiContext rmiContext, int slot_index, long hero_index, bool open)
    {
        // Closing sets the slot back to None, whatever state it had before.
        Singleton<VData>.Instance.PvP.SetReadyState(slot_index, open ? PvPRoomCharReady.Inven : PvPRoomCharReady.None);

        // Only for the local player's hero does opening also show the inventory and clear
        // IsReqPvPInOut. For other heroes, only the slot state and the UI change.
        if (hero_index.Equals(Singleton<VData>.Instance.Player.index))
        {
            if (open)
            {
                UIStateManager.SendEventMessage("OpenInventory");
            }

            Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
        }

        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomInventoryOpen");
        return true;
    }
}
