/*
 * Applies a card inventory expansion reply. On success it stores the new gold and gem totals and
 * writes the new slot count into both the inventory manager and the avatar inventory manager. It
 * then notifies the expansion listener and refreshes the card list; failures go to the shared
 * error handler.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_CardInventoryExpand : InventoryPacketBase
{

    [PacketCommandAttribute]
    bool RES_CardInventoryExpand(HostID remote, RmiContext rmiContext, CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
    {
        switch (result)
        {
            case QuavaRen.CardInventoryExpand.Success:
                {
                    Singleton<VData>.Instance.UserData.setGold(currentGold);
                    Singleton<VData>.Instance.UserData.setGem(currentCash);
                    Singleton<VData>.Instance.InvenMng.setInvenExpand(eINVENTORY.INVEN_CARD, inventoryCount);
                    // The maximum is read back from the same manager and passed unchanged, so only
                    // the current slot count moves; for example, growing from 40 to 50 slots keeps
                    // whatever cap was already stored.
                    Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.INVEN_CARD, inventoryCount, 
                        Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.INVEN_CARD));

                    UIStateManager.SendEventMessage("RES_CardInventoryExpand");
                    UIStateManager.SendEventMessage("RefreshCardInvenList", false);

                    break;
                }
            default:
                {
                    MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                    break;
                }
        }

        return true;
    }
}
