/*
 * Applies a card lock reply. On success every listed card index is looked up in the equip,
 * inventory or storage container chosen by the inventory type, and its lock flag is set to the
 * server value. One RES_CardLock event then carries the inventory type to the UI; failures go to
 * the shared error handler.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_RES_CardLock : InventoryPacketBase
{
	[PacketCommandAttribute]
    bool RES_CardLock(HostID remote, RmiContext rmiContext, QuavaRen.CardLockResult result, CardInventory invenType, List<int> arrCardIndex, bool isLock)
    {
		switch (result)
        {
            case QuavaRen.CardLockResult.Success:
                {
                    // Every branch below assigns item, including null for an unknown inventory
                    // type, so a card found for the previous index never carries over.
                    ItemCard item = null;
                    for (int i = 0; i < arrCardIndex.Count; ++i)
                    {
                        //결과반영
                        if (invenType == QuavaRen.CardInventory.Equip)
                            item = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCard(arrCardIndex[i]);
                        else if (invenType == QuavaRen.CardInventory.Inventory)
                            item = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(arrCardIndex[i]);
                        else if (invenType == QuavaRen.CardInventory.Storage)
                            item = Singleton<VData>.Instance.AvatarInvenMng.GetStorageCard(arrCardIndex[i]);
                        else
                            item = null;

                        // Indices missing from the chosen container are skipped, and an empty
                        // index list still sends the event.
                        if (item != null)
                        {
                            item.IsLock = isLock;
                        }
                    }
                
                    UIStateManager.SendEventMessage("RES_CardLock", invenType);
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
