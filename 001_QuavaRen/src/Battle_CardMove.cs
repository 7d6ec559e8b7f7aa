/*
 * Applies a card move reply that carries two cards, each with its destination inventory. On
 * success each card is updated in both the network-side card store and the avatar inventory, gold
 * is set to the server total, open inventory sub-popups are closed, and only the lists whose
 * inventory took part are refreshed. The avatar's card effects are then reapplied; failures go to
 * the shared error handler.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_CardMove : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_CardMove(HostID remote, RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold)
    {
        switch (result)
        {
            case QuavaRen.CardMove.Success:
                {
                    // Each card is converted with GetPCard and moved into its own destination
                    // code, and both NetworkManager and AvatarInvenMng get the same two moves.
                    NetworkManager.CardMove(inventoryCode1, NetworkManager.GetPCard(card1));
                    NetworkManager.CardMove(inventoryCode2, NetworkManager.GetPCard(card2));
                    Singleton<VData>.Instance.AvatarInvenMng.MoveCard(inventoryCode1, card1);
                    Singleton<VData>.Instance.AvatarInvenMng.MoveCard(inventoryCode2, card2);

                    // The sound plays for a move in either direction between Inventory and Equip,
                    // and not for moves involving Storage.
                    if(
                        (inventoryCode1 == QuavaRen.CardInventory.Inventory && inventoryCode2 == QuavaRen.CardInventory.Equip)
                        ||
                        (inventoryCode1 == QuavaRen.CardInventory.Equip && inventoryCode2 == QuavaRen.CardInventory.Inventory)
                    )
                    {
                        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(104, 1f);
                    }
                    Singleton<VData>.Instance.UserData.setGold(currentGold);

                    UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");

                    // Each check is independent, so a move between Inventory and Storage sends
                    // RefreshCardInvenList and RefreshCardStorageList but not
                    // RefreshEquipCardList.
                    if (inventoryCode1 == QuavaRen.CardInventory.Equip || inventoryCode2 == QuavaRen.CardInventory.Equip)
                        UIStateManager.SendEventMessage("RefreshEquipCardList");
                    if (inventoryCode1 == QuavaRen.CardInventory.Inventory || inventoryCode2 == QuavaRen.CardInventory.Inventory)
                        UIStateManager.SendEventMessage("RefreshCardInvenList");
                    if (inventoryCode1 == QuavaRen.CardInventory.Storage || inventoryCode2 == QuavaRen.CardInventory.Storage)
                        UIStateManager.SendEventMessage("RefreshCardStorageList");

                    UIStateManager.SendEventMessage("CardMoveEvent");

                    //내 캐릭터의 장착중인 스킬이 변경되면서 이펙트를 갱신시켜줘야한다.
                    if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
                        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetCardEffect();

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
