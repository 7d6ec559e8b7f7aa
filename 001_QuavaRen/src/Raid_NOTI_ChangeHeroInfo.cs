/*
 * Replaces the local player's state with a full hero snapshot sent by the remote side. Position
 * and user data are derived from the hero and applied to the player before the avatar equip
 * manager is refreshed. Each of the four containers (item and card inventory and storage) is
 * converted twice: once into the form used by NetworkManager.SetItemStorage, and once into typed
 * item or card lists for the avatar inventory manager. Equipped items and cards reach only the
 * avatar inventory manager, and the action point count and charge time are stored last.
 */
using UnityEngine;
using System.Collections.Generic;
using CardUnit = QuavaRen.CCardInfo;

public class Raid_NOTI_ChangeHeroInfo : Raid_Base
{
    public Raid_NOTI_ChangeHeroInfo()
    {
    }

    #region PacketCommand
    [PacketCommand]
    private bool NOTI_ChangeHeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CBattleHeroInfo hero)
    {
        P_PozData PozData = NetworkManager.GetPozData(hero); //포지션 정보
        P_UserData UserData = NetworkManager.GetUserData(hero);

        Singleton<VData>.Instance.Player.setData(UserData, PozData);
        GameUnitManager.SetAvatarEquipManager();

        // Card containers also pass through GetPItemList here, so item and card storages share one
        // list form; the true flag is passed on every call.
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(hero.m_itemInventory), true);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(hero.m_itemStorage), true);

        NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(hero.m_cardInventory), true);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(hero.m_cardStorage), true);

        List<QuavaRen.CItemInfo> itemInvenList = NetworkManager.GetItemList(hero.m_itemInventory);                
        List<QuavaRen.CItemInfo> itemStorageList = NetworkManager.GetItemList(hero.m_itemStorage);

        List<CardUnit> cardInvenList = NetworkManager.GetCardList(hero.m_cardInventory);                
        List<CardUnit> cardStorageList = NetworkManager.GetCardList(hero.m_cardStorage);

        Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(itemInvenList);
        Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(itemStorageList);
        
        Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(cardInvenList);
        Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(cardStorageList);

        List<QuavaRen.CItemInfo> ItemEquipList = NetworkManager.GetItemList(hero.m_itemEquip);
        List<CardUnit> CardEquipList = NetworkManager.GetCardList(hero.m_cardEquip);        
        Singleton<VData>.Instance.AvatarInvenMng.SetItemEquipList(ItemEquipList);
        Singleton<VData>.Instance.AvatarInvenMng.SetCardEquipList(CardEquipList);
        Singleton<VData>.Instance.Player.SetActionPointData(hero.m_action_point, hero.m_chargeTime);        
        return true;
    }
    #endregion
}
