/*
 * Updates a PvP3 waiting room slot when its hero opens or closes the shop.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_ShopOpen : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_WaitingRoomShopOpen(HostID remote, RmiContext rmiContext, int slot_index, long hero_index, bool open)
    {
        Singleton<VData>.Instance.PvP.SetReadyState(slot_index, open ? PvPRoomCharReady.Shop : PvPRoomCharReady.None);

        // For the local player's hero, opening also opens the cash shop through ShopStateManager,
        // and IsReqPvPInOut is cleared either way. For other heroes, only the slot state and the
        // UI change.
        if (hero_index.Equals(Singleton<VData>.Instance.Player.index))
        {
            if (open)
            {
                MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash();
            }

            Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
        }

        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomShopOpen");
        return true;
    }
}
