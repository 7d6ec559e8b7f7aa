/*
 * Applies a card sale reply. On success it stores the new gold total and removes every sold card
 * index from both the inventory manager and the avatar inventory manager. It then closes inventory
 * sub-popups, refreshes the card list and plays a sound; failures go to the shared error handler.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_CardSell : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_CardSell(HostID remote, RmiContext rmiContext, CardSellResult result, long currentGold, List<int> removeIndexSet)
    {
        switch (result)
        {
            case QuavaRen.CardSellResult.Success:
                {
                    Singleton<VData>.Instance.UserData.setGold(currentGold);

                    // The indices come from the server, and each one is removed from both managers
                    // in the same step so both drop the same entries; an empty list leaves the
                    // inventories as they were.
                    for (int i = 0; i < removeIndexSet.Count; i++)
                    {
                        Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_CARD, removeIndexSet[i]);
                        Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, removeIndexSet[i]);
                    }

                    UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");

                    UIStateManager.SendEventMessage("RefreshCardInvenList", false); //card sell
                    MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(106, 1f);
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
