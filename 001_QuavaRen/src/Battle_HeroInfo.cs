/*
 * Takes the hero data loaded from the lobby server, fills the client caches from it, and then asks
 * the battle server for a room. SetAvatarInfo copies the player, PvP point and invite settings and
 * can start the tutorial. It also loads item inventory, item storage, card inventory and card
 * storage, plus both equip lists, into InvenMng, NetworkManager's item storage and AvatarInvenMng.
 * SetAvatarInvenInfo repeats only the list loading for bare lists. SendEnterRoom runs only after
 * the caches are filled, so the room request goes out with the player data already in place.
 */
using QuavaRen;
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public class Battle_HeroInfo : Battle_Base
{
    #region HeroInfo
    // 로비서버에서 히어로 정보
    [PacketCommand]
    bool RES_HeroInfo(HostID remote, RmiContext rmiContext, QuavaRen.HeroLoad result, CMyBattleHeroInfo battleHero)
    {
        // Only GetHeroData counts as success. Any other HeroLoad value goes to the
        // unexpected-error handler, and no room request is sent.
        if (result == QuavaRen.HeroLoad.GetHeroData)
        {
            // Passing true here lets the tutorial start. Other callers of this public static
            // method get the default false.
            SetAvatarInfo(battleHero, true);
            SendEnterRoom();
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
        }

        return true;
    }

    /// <summary>
    /// When isPlayTutorial is false, the tutorial step is skipped; every other step runs the same
    /// way.
    /// </summary>
    public static void SetAvatarInfo(CMyBattleHeroInfo battleHero, bool isPlayTutorial = false)
    {
        Singleton<VData>.Instance.Player.setData(battleHero); // Player 캐싱
        Singleton<VData>.Instance.PvP.SetPvPEnterPointData(battleHero.m_pvp_enter_point, battleHero.m_pvp_chargeTime, true);    // PVP Point Data 셋팅
        InviteManager.Instance.IsRecvRaidInvite = battleHero.m_isRaidInviteReceive; // 레이드 초대 수신 여부
        InviteManager.Instance.IsRecvPvPInvite = battleHero.m_isPvPInviteReceive;   // 대전 초대 수신 여부

        // 튜토리얼 호출
        if ( isPlayTutorial )
        {
            // Skips starting a tutorial when one is already playing. m_tutorialIndex selects which
            // tutorial to play.
            if ( !TutorialManager.Instance.IsPlaying )
            {
                TutorialManager.Instance.PlayTutorial( battleHero.m_tutorialIndex );
            }
        }

        //-------------------------------------------
        // 히어로 인벤토리 설정// 아이템의 개수랑 전체 그릇의 수 

        Singleton<VData>.Instance.InvenMng.setInvenCout(eINVENTORY.INVEN_ITEM, battleHero.m_itemInventory.Count, battleHero.m_itemInventoryTotalMax);
        // Each call passes the container's current count and its total capacity. For example, 12
        // stored items with a total max of 40 gives (12, 40). The same pairs are fed to
        // AvatarInvenMng further down.
        Singleton<VData>.Instance.InvenMng.setInvenCout(eINVENTORY.STORAGE_ITEM, battleHero.m_itemStorage.Count, battleHero.m_itemStorageTotalMax);

        Singleton<VData>.Instance.InvenMng.setInvenCout(eINVENTORY.INVEN_CARD, battleHero.m_cardInventory.Count, battleHero.m_cardInventoryTotalMax);
        Singleton<VData>.Instance.InvenMng.setInvenCout(eINVENTORY.STORAGE_CARD, battleHero.m_cardStorage.Count, battleHero.m_cardStorageTotalMax);

        // 실제 아이템 넘어온 정보 세팅해주는 부분

        // 인벤토리 아이템 리스트에서 아이템 인덱스, 종류 가져옴
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(battleHero.m_itemInventory), false );
        // GetPItemList is called for the card lists as well as the item lists, so all four
        // containers reach SetItemStorage through one converter. Each call passes false.
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(battleHero.m_itemStorage), false );
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(battleHero.m_cardInventory), false);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(battleHero.m_cardStorage), false);

        // 실제 임시 보관되있는 아이템 다 세팅

        Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.INVEN_ITEM, battleHero.m_itemInventory.Count, battleHero.m_itemInventoryTotalMax);
        // AvatarInvenMng receives the same count and capacity pairs as InvenMng, so both managers
        // start with matching sizes.
        Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.STORAGE_ITEM, battleHero.m_itemStorage.Count, battleHero.m_itemStorageTotalMax);
        Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.INVEN_CARD, battleHero.m_cardInventory.Count, battleHero.m_cardInventoryTotalMax);
        Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.STORAGE_CARD, battleHero.m_cardStorage.Count, battleHero.m_cardStorageTotalMax);

        //아이템 인벤토리 리스트 저장
        Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(NetworkManager.GetItemList(battleHero.m_itemInventory));
        // Item containers are converted with GetItemList and card containers with GetCardList.
        // Each result must go to the setter of its own kind.
        Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(NetworkManager.GetItemList(battleHero.m_itemStorage));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(NetworkManager.GetCardList(battleHero.m_cardInventory));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(NetworkManager.GetCardList(battleHero.m_cardStorage));

        // 아이템 장비칸 리스트 저장
        Singleton<VData>.Instance.AvatarInvenMng.SetItemEquipList(NetworkManager.GetItemList(battleHero.m_itemEquip));
        // The equip lists are set only here; SetAvatarInvenInfo does not touch them.
        Singleton<VData>.Instance.AvatarInvenMng.SetCardEquipList(NetworkManager.GetCardList(battleHero.m_cardEquip));
    }

    /// <summary>
    /// 아바타 인벤 셋팅
    /// </summary>
    /// <param name="itemInventory"></param>
    /// <param name="itemStorage"></param>
    /// <param name="cardInventory"></param>
    /// <param name="cardStorage"></param>
    public static void SetAvatarInvenInfo(List<CItemInfo> itemInventory, List<CItemInfo> itemStorage,
        List<CCardInfo> cardInventory, List<CCardInfo> cardStorage)
    {
        // Runs the same storage and list steps as SetAvatarInfo but skips the count calls. Sizes
        // set earlier through setInvenCout and SetInvenCount stay as they were, as do the player
        // data and equip lists.
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(itemInventory), false);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(itemStorage), false);
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(cardInventory), false);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(cardStorage), false);

        //아이템 인벤토리 리스트 저장
        Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(NetworkManager.GetItemList(itemInventory));
        Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(NetworkManager.GetItemList(itemStorage));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(NetworkManager.GetCardList(cardInventory));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(NetworkManager.GetCardList(cardStorage));
    }


    #endregion HeroInfo

    /// <summary>
    /// Picks the room request from enterRoomid. A value of 0 means no room was chosen, so a quick
    /// entry is requested. Battle_Address_byRoominfo stores a nonzero id on an OK reply, which
    /// makes this method send REQ_EnterRoom with that id.
    /// </summary>
    void SendEnterRoom()
    {
        if (Singleton<VData>.Instance.UserData.enterRoomid == 0)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_QuickEnterRoom(HostID.HostID_Server, RmiContext.ReliableSend);
        }
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.UserData.enterRoomid);
        }

    }
}
