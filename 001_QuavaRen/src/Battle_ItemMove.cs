/*
 * Applies an item move reply. The moved item goes to the first inventory code, every item in the
 * target list goes to the second, and any listed potions are placed in Equip; the same data is
 * then handed to AvatarInvenMng in one call. Gold is set to the server total, inventory sub-popups
 * close, and only the lists for inventories that took part are refreshed. Failures go to the
 * shared error handler.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_ItemMove : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_ItemMove(HostID remote, RmiContext rmiContext, ItemMove result, ItemInventory inventoryCode1, CItemInfo item1, ItemInventory inventoryCode2, List<CItemInfo> targetItemList, long currentGold, List<CItemInfo> equipPotion)
    {
        switch (result)
        {
            case QuavaRen.ItemMove.Success:
                {
                    //아이템 이동 수행
                    NetworkManager.ItemMove(inventoryCode1, NetworkManager.GetPItem(item1));
                    // Either list may be null or empty, and IsNullOrEmpty guards both loops; in
                    // that case only item1 is moved here.
                    if (!targetItemList.IsNullOrEmpty())
                    {
                        for (int i = 0; i < targetItemList.Count; i++)
                        {
                            NetworkManager.ItemMove(inventoryCode2, NetworkManager.GetPItem(targetItemList[i]));
                        }
                    }
                    //퀵슬롯 킬슬롯
                    if (!equipPotion.IsNullOrEmpty())
                    {
                        for (int i = 0; i < equipPotion.Count; i++)
                        {
                            // Potions always go to Equip, whatever the two inventory codes in the
                            // reply are.
                            NetworkManager.ItemMove(QuavaRen.ItemInventory.Equip, NetworkManager.GetPItem(equipPotion[i]));
                        }
                    }

                    // This call receives the lists as sent, null included, after NetworkManager
                    // has already been updated.
                    Singleton<VData>.Instance.AvatarInvenMng.MoveItem(inventoryCode1, item1, inventoryCode2, targetItemList, equipPotion);
                    Singleton<VData>.Instance.UserData.setGold(currentGold);

                    UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
                    // The refresh checks are independent, so an Equip-to-Inventory move refreshes
                    // both the equip list and the inventory list.
                    if (inventoryCode1 == QuavaRen.ItemInventory.Equip || inventoryCode2 == QuavaRen.ItemInventory.Equip)
                        UIStateManager.SendEventMessage("RefreshEquipItemList");
                    if (inventoryCode1 == QuavaRen.ItemInventory.Inventory || inventoryCode2 == QuavaRen.ItemInventory.Inventory)
                        UIStateManager.SendEventMessage("RefreshItemInvenList");
                    if (inventoryCode1 == QuavaRen.ItemInventory.Storage || inventoryCode2 == QuavaRen.ItemInventory.Storage)
                        UIStateManager.SendEventMessage("RefreshItemStorageList");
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
