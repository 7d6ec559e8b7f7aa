/*
 * Mirrors the card inventory expansion for card storage. On success it stores the new gold and gem
 * totals and writes the new storage slot count into both inventory managers while keeping the
 * stored maximum. It then notifies the expansion listener and refreshes the storage list; failures
 * go to the shared error handler.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_CardStorageExpand : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_CardStorageExpand(HostID remote, RmiContext rmiContext, CardStorageExpand result, int storageCount, long currentGold, int currentCash)
    {
        switch (result)
        {
            case QuavaRen.CardStorageExpand.Success:
                {
                    Singleton<VData>.Instance.UserData.setGold(currentGold);
                    Singleton<VData>.Instance.UserData.setGem(currentCash);
                    Singleton<VData>.Instance.InvenMng.setInvenExpand(eINVENTORY.STORAGE_CARD, storageCount);
                    // The maximum passed here is read from AvatarInvenMng just before the call, so
                    // only the current count changes.
                    Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.STORAGE_CARD, storageCount, 
                            Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.STORAGE_CARD));

                    UIStateManager.SendEventMessage("RES_CardStorageExpand");
                    UIStateManager.SendEventMessage("RefreshCardStorageList", false);   // cardStorageExpand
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
