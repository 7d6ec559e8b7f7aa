/*
 * Runs the inventory screen. A tab mode decides which item or card panels are shown, and missing
 * side panels are loaded when first needed. In sell mode, selected items or cards collect in a
 * shared wait list that feeds counts, price sums and confirm popups. After the player confirms, a
 * sell or extraction request goes to the server and sell mode is turned off, which empties the
 * list. A coroutine plays the extraction effect and then shows the rewards.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;

public class InvenPanelManager : MonoBehaviour
{
    /// <summary>
    /// ItemEquip and ItemStorage are the item modes, and CardEquip and CardStorage are the card
    /// modes; most checks test the pair to choose between item and card handling.
    /// </summary>
    public enum TapState
    {
        None = 0,
        ItemEquip,
        ItemStorage,
        CardEquip,
        CardStorage
    }

    public UICommonTabMultiNew	TabItem;
    public UICommonTabMultiNew	TabCard;
    public InvenItemPanel	    PnItemEquip;
    public InvenCardPanel	    PnCardEquip;
    public InvenItemStoragePanel PnItemStorage;
    public InvenCardStoragePanel PnCardStorage;
    public InvenItemListPanel   PnListItem;
    public InvenCardListPanel	PnListCard;

    /// <summary>
    /// Starts at None, so the first Init call with a real mode passes the same-mode check.
    /// </summary>
    private TapState    TapMode = TapState.None;
    public  TapState    GetMode { get { return TapMode; } }

    /// <summary>
    /// SetSellMode returns early when this flag already matches, so setting the field directly
    /// would make a later SetSellMode call with that value skip clearing the list.
    /// </summary>
    [HideInInspector]
    public bool		    IsSellMode = false;

    #region Sell List
    /// <summary>
    /// Holds ItemUnit entries in item modes and ItemCard entries in card modes; it is created
    /// lazily, so readers check for null or go through GetSellWaitList.
    /// </summary>
    private List<ItemBase> SellWaitList = null;
    public List<ItemBase> GetSellWaitList
    {
        get
        {
            if (SellWaitList == null)
                SellWaitList = new List<ItemBase>();

            return SellWaitList;
        }
    }
	
    /// <summary>
    /// Counts selections, not list entries: numerable items that share a table index count once.
    /// Example: two stacks of a numerable item with index 100 plus one equip item with index 200
    /// give 2; in None mode the result is 0.
    /// </summary>
    public int	SellWaitCount
    {
        get
        {
            if (SellWaitList == null)
                return 0;

            List<int> waitCountList = new List<int>();
            for (int i = 0; i < SellWaitList.Count; i++)
            {
                if (SellWaitList[i] == null)
                    continue;

                if (GetMode == TapState.ItemEquip || GetMode == TapState.ItemStorage)
                {
                    ItemUnit item = SellWaitList[i] as ItemUnit;
                    if (item == null)
                        continue;

                    // Only numerable items are merged by index, so two non-numerable items with
                    // the same index count as 2.
                    if (item.IsNumerableItem && waitCountList.Contains(item.GetTableData.index))
                        continue;

                    waitCountList.Add(item.GetTableData.index);
                }
                else if (GetMode == TapState.CardEquip || GetMode == TapState.CardStorage)
                {
                    ItemCard item = SellWaitList[i] as ItemCard;
                    if (item == null)
                        continue;

                    waitCountList.Add(item.GetTableData.index);
                }
            }

            return waitCountList.Count;
        }
    }
    #endregion Sell List

    #region Storage
    public bool IsOpenStorage
    {
        get 
        { 
            return (PnItemStorage != null && PnItemStorage.gameObject.activeSelf) ||
                   (PnCardStorage != null && PnCardStorage.gameObject.activeSelf); 
        }
    }
    #endregion Storage

    /// <summary>
    /// Does nothing when the mode is unchanged, so it neither leaves sell mode nor refreshes
    /// panels; call InitState to force a refresh.
    /// </summary>
    public void Init(TapState tapMode)
    {
        if (TapMode == tapMode)
            return;

        // 모드 변경
        TapMode = tapMode;
        // Runs after TapMode is set, so the refresh event it sends uses the new mode.
        SetSellMode(false);

        // 상태 변경 처리
        InitState();
    }

    /// <summary>
    /// Each panel's Init receives a flag telling it whether it belongs to the current mode: each
    /// equip panel matches one mode, and each list panel matches both modes of its kind.
    /// </summary>
    public void InitState()
    {
        // Tap 갱신
        TabItem.SetEnable(TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage);
        TabCard.SetEnable(TapMode == TapState.CardEquip || TapMode == TapState.CardStorage);
        TabItem.SetEnableNew(Singleton<VData>.Instance.AvatarInvenMng.ContainNewNotiInvenItem());
        TabCard.SetEnableNew(Singleton<VData>.Instance.AvatarInvenMng.ContainNewNotiInvenCard());

        // 옆 화면 갱신
        CheckSubPanel();


        // 패널 갱신
        if (PnItemEquip != null)
            PnItemEquip.Init(TapMode == TapState.ItemEquip);

        // CheckSubPanel has already run, so a panel it just loaded is initialised in this same
        // pass; panels that are still null are skipped.
        if (PnCardEquip != null)
            PnCardEquip.Init(TapMode == TapState.CardEquip);

        if (PnListItem != null)
            PnListItem.Init(this, TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage);

        if (PnListCard != null)
            PnListCard.Init(this, TapMode == TapState.CardEquip || TapMode == TapState.CardStorage);

        //! 열려있는 서브 팝업 닫기 , 장착창 아이템 변경 시 가방 UI Sync문제로 인한 코드
        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
    }

    // 좌우 서브 화면 로드
    private void CheckSubPanel()
    {
        // The card equip frame is loaded into the left frame the first time CardEquip is chosen,
        // and the card list frame into the right frame the first time any card mode is chosen;
        // storage frames are opened by event, with this manager passed along.
        GameObject clone = null;

        // 장착 카드 화면 로드
        if (TapMode == TapState.CardEquip && PnCardEquip == null)
        {
            clone = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/Windows/FrameCardEquip", false, true);
            SetSubPanelParent(clone, true);

            PnCardEquip = clone.GetComponent<InvenCardPanel>();
        }
        // 아이템 창고
        else if (TapMode == TapState.ItemStorage)
            UIStateManager.SendEventMessage("OpenItemStorageFrame", this);
        // 카드 창고
        else if (TapMode == TapState.CardStorage)
            UIStateManager.SendEventMessage("OpenCardStorageFrame", this);

        // 카드 보유 화면 로드
        if (PnListCard == null)
        {
            if (TapMode == TapState.CardEquip || TapMode == TapState.CardStorage)
            {
                clone = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/Windows/FrameCardList", false, true);
                SetSubPanelParent(clone, false);

                PnListCard = clone.GetComponent<InvenCardListPanel>();
            }
        }
    }

    public void SetSubPanelParent(GameObject go, bool isLeft)
    {
        // If the object or the FrameLeft/FrameRight child is missing, nothing is changed and the
        // object stays unparented.
        Transform parent = transform.FindChild(isLeft ? "FrameLeft" : "FrameRight");
        if (go == null || parent == null)
            return;

        // Passing false keeps the panel's local transform relative to the new parent, and the
        // scale is then forced to one.
        go.transform.SetParent(parent, false);
        go.transform.localScale = Vector3.one;
        go.name = go.name.Replace("(Clone)", string.Empty);
        GameUtility.SetLayer(go, gameObject.layer);
    }

    #region Sell Item
    public void SetSellMode(bool isSellMode)
    {
        // When the flag already matches, the list is not cleared and no refresh event is sent.
        if (IsSellMode == isSellMode)
            return;

        IsSellMode = isSellMode;

        // 판매예정 아이템 초기화
        if (SellWaitList != null)
        {
            // Before clearing, SellCount is reset on every non-card entry, cast to ItemUnit, so
            // stacked slots do not keep a chosen amount; entries that are null or have no table
            // data are skipped.
            for (int i = 0; i < SellWaitList.Count; i++)
            {
                if (SellWaitList[i] == null)
                    continue;
                
                if (SellWaitList[i].GetTableData == null)
                    continue;

                if (SellWaitList[i].GetTableData.main_Type != eITEM_MAIN_TYPE.CARD)
                    (SellWaitList[i] as ItemUnit).SellCount = 0;
            }

            SellWaitList.Clear();
        }

        // Items switch between the Sell and Equip slot modes and cards between Sell and Idle; in
        // None mode no refresh event is sent.
        if (TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage)
        {
            UIStateManager.SendEventMessage("RefreshItemInvenList", false, (IsSellMode ? ItemSlot.StateMode.Sell : ItemSlot.StateMode.Equip));
        }
        else if (TapMode == TapState.CardEquip || TapMode == TapState.CardStorage)
        {
            UIStateManager.SendEventMessage("RefreshCardInvenList", false, (IsSellMode ? CardSlot.StateMode.Sell : CardSlot.StateMode.Idle));
        }
    }

    /// <summary>
    /// Example: a numerable item priced 50 with SellCount 3 plus an equip item priced 200 gives
    /// 350.
    /// </summary>
    public int GetSellPriceSum()
    {
        // Reading GetSellWaitList creates the list if it is missing, so the loop below always sees
        // a non-null list.
        if (GetSellWaitList.Count == 0)
            return 0;

        int sum = 0;
        // This is reassigned only in item modes, so in card modes each price is multiplied by 1.
        int count = 1;
        for (int i = 0; i < SellWaitList.Count; i++)
        {
            // 갯수형 아이템
            if (TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage)
            {
                ItemUnit item = SellWaitList[i] as ItemUnit;
                count = (item.IsNumerableItem) ? item.SellCount : 1;
            }

            sum += SellWaitList[i].GetTableData.sell_Price * count;
        }

        return sum;
    }

    /// <summary>
    /// There is no duplicate check, so adding the same object twice makes GetSellPriceSum count it
    /// twice.
    /// </summary>
    public void AddSellWaitItem(ItemBase item)
    {
        if (SellWaitList == null)
            SellWaitList = new List<ItemBase>();

        SellWaitList.Add(item);
    }

    public void RemoveSellWaitItem(ItemBase item)
    {
        if (SellWaitList == null)
            return;

        if (SellWaitList.Contains(item))
            SellWaitList.Remove(item);
    }

    // 재료 변환 요청
    public void ReqExtractWaitItem()
    {
        // 판매 불가능 아이템이 포함되어 있는 경우
        if (ContainIrresolubleItem(SellWaitList) == true)
            return;

        // The request stops if any entry has extraction_Bool false; otherwise only equip-type
        // ItemUnits are gathered, and other entries are ignored.
        List<ItemUnit> selectItemList = new List<ItemUnit>();

        ItemUnit item = null;
        for (int i = 0; i < SellWaitList.Count; i++)
        {
            item = SellWaitList[i] as ItemUnit;
            if (item != null)
            {
                if (item.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP)
                    selectItemList.Add(SellWaitList[i] as ItemUnit);
            }
        }

        // If the inventory manager rejects the equip subset, no popup opens and the selection is
        // left as it is.
        if (Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(selectItemList) == false)
            return;
            
        string confirmMsg = string.Format(TableHelper.GetText(31003), selectItemList.Count);
        // Choosing yes calls OnConfirmExtractWaitItem, which rebuilds the list from SellWaitList
        // instead of reusing selectItemList.
        UIManager.getinstance.AlertPopupState(confirmMsg, AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmExtractWaitItem ,string.Empty, string.Empty, string.Empty, true);
    }

    //! 재료변환 불가능 템 체크.
    public bool ContainIrresolubleItem(List<ItemBase> itemList)
    {
        // The loop runs only when OutOfRange reports index 0 as in range; null entries and entries
        // without table data count as extractable.
        if (!GameUtility.OutOfRange(0, itemList))
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemList[i] == null)
                    continue;

                if (itemList[i].GetTableData == null)
                    continue;

                if (itemList[i].GetTableData.extraction_Bool == false)
                    return true;
            }
        }
        return false;
    }


    // 판매 확정 요청
    public void ReqSellWaitItem()
    {
        // In item modes, every entry is cast to ItemUnit and checked by IsPossibleSell first; card
        // modes skip this check.
        bool isItemMode = TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage;
        if (isItemMode)
        {
            List<ItemUnit> sellInfoList = new List<ItemUnit>();
            for (int i = 0; i < SellWaitList.Count; i++)
                sellInfoList.Add(SellWaitList[i] as ItemUnit);

            if (Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(sellInfoList) == false)
                return;
        }

        int price = 0;
        string confirmMsg = string.Empty;
        for (int i = 0; i < SellWaitList.Count; i++)
        {
            if (SellWaitList[i] == null)
                continue;

            // Uses each entry's SellPrice and multiplies it by SellCount only when the table marks
            // the entry as stackable.
            int count = (SellWaitList[i].GetTableData.stack_Bool) ? SellWaitList[i].SellCount : 1;
            price += SellWaitList[i].SellPrice * count;

            // The first set item found in item modes switches the prompt to text 50084; otherwise
            // text 10302 is used, and both are formatted with the wait list count.
            if (isItemMode && string.IsNullOrEmpty(confirmMsg) && (SellWaitList[i] as ItemUnit).IsSetItem)
            {
                confirmMsg = string.Format(TableHelper.GetText(50084), SellWaitList.Count);
            }
        }

        if (string.IsNullOrEmpty(confirmMsg))
        {
            confirmMsg = string.Format(TableHelper.GetText(10302), SellWaitList.Count);
        }
        UIManager.getinstance.AlertPopupStateWithPrice(confirmMsg, eREWARD_TYPE.GOLD, price, AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmSellWaitItem);
    }

    //! 추출
    //! 아이템 추출시 연출
    public IEnumerator StartRESItemExtraction(ItemExtractionResult result, CRewardList resultInfo, bool isAllExtraction)
    {
        // The no-click panel blocks input during the first 0.75 seconds; it is removed then unless
        // a tutorial is playing, and in that case it is removed at the end.
        GameObject noClickObj = ResManager.LoadAndInstantiate("UI", "Town/ItemCraft/NoClickPanel", false, true);
        GameUtility.AddChild(noClickObj, UIManager.s_ins.PanelNGUI3);

        // 이펙트 사운드
        GameObject effect = ResManager.LoadAndInstantiate("Effect", "UI/shop/FX_UI_shop_dismentle", false, true);
        GameUtility.AddChild(effect, UIManager.s_ins.PanelNGUI2);

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(155, 1.0f);

        yield return new WaitForSeconds(0.75f);

        if (!MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsPlaying)
            ResManager.Destroy(noClickObj);

        UIStateManager.SendEventMessage("RefreshEquipItemList");
        UIStateManager.SendEventMessage("RefreshItemInvenList");

        // 추출 결과 연출
        RESItemExtraction(result, resultInfo, isAllExtraction);

        // The reward popup is already open during this wait; afterwards the effect is destroyed
        // and both tutorial and UI listeners are told that it ended.
        yield return new WaitForSeconds(3.0f);

        if (noClickObj != null)
            ResManager.Destroy(noClickObj);
        ResManager.Destroy(effect);

        CutsceneManager.SendEventMessage("TutorialExtractionEffectEnd");
        UIStateManager.SendEventMessage("ItemExtractionEffectEnd");
    }

    /// <summary>
    /// Example: rewards named A, B, B, A give the first name A and a list holding only B, so text
    /// 10324 is used with A and a count of 1; if every reward is A, text 10350 is used.
    /// </summary>
    private void RESItemExtraction(ItemExtractionResult result, CRewardList resultInfo, bool isAllExtraction)
    {
        string firstItemName = string.Empty;
        if(GameUtility.OutOfRange(0, resultInfo.m_lstReward) == false)
            firstItemName = GetRewardItemName(resultInfo.m_lstReward[0]);
        List<string> itemList = new List<string>();

        // 보상이 여러개일 경우 아이템이 겹치는지도 체크해야 한다.
        int sendMailCount = 0;
        for (int i = 0; i < resultInfo.m_lstReward.Count; ++i)
        {
            if (resultInfo.m_lstReward[i] == null)
                continue;

            // Any reward flagged for mail adds a second line from text 10347.
            if (resultInfo.m_lstReward[i].m_bSendMail == true)
                ++sendMailCount;

            string itemName = GetRewardItemName(resultInfo.m_lstReward[i]);

            if (firstItemName != itemName && itemList.Contains(itemName) == false)
                itemList.Add(itemName);
        }

        string title = TableHelper.GetText(60013); // 재료 변환
        string strMsg = string.Empty;
        if (sendMailCount > 0)
        {
            string strFirstMsg = string.Empty;

            if (itemList.Count == 0)
                strFirstMsg = string.Format(TableHelper.GetText(10350), firstItemName);
            else
                strFirstMsg = string.Format(TableHelper.GetText(10324), firstItemName, itemList.Count);
            string mailMsg = string.Format(TableHelper.GetText(10347), Mathf.Min(1, itemList.Count));

            strMsg = string.Format("{0}\n{1}", strFirstMsg, mailMsg);
        }
        else
        {
            if (itemList.Count == 0)
                strMsg = string.Format(TableHelper.GetText(10350), firstItemName);
            else
                strMsg = string.Format(TableHelper.GetText(10324), firstItemName, itemList.Count.ToString("n0"));
        }

        CommonRewardEffectData ffectData = new CommonRewardEffectData(title, strMsg, null, resultInfo, CommonRewardEffectType.Default);

        UIStateManager.SendEventMessage("OpenCommonRewardEffect", ffectData);
    }

    /// <summary>
    /// Currency and point rewards map to fixed text entries, and items use their table name; a null
    /// reward, a missing row or any other type gives an empty string.
    /// </summary>
    private string GetRewardItemName(CRewardData data)
    {
        if (data == null)
            return string.Empty;

        switch (data.m_reward_Type)
        {
            case eREWARD_TYPE.GOLD:
                return TableHelper.GetText(20001);
            case eREWARD_TYPE.CASH:
                return TableHelper.GetText(20002);
            case eREWARD_TYPE.ACTION_POINT:
                return TableHelper.GetText(20000);
            case eREWARD_TYPE.RANK_POINT:
                return TableHelper.GetText(20003);
            case eREWARD_TYPE.ITEM:
                Table_ITEM_INFO tableItemInfo = TableManager.Get<Table_ITEM_INFO>(data.m_reward_Codename_Index);
                if (tableItemInfo != null && tableItemInfo.name_String != null)
                    return TableHelper.GetItemText(tableItemInfo.name_String.index);
                break;
        }

        return string.Empty;
    }

    // 재료 변환 확정
    private void OnConfirmExtractWaitItem()
    {
        // Uses the same equip-only filter as ReqExtractWaitItem, taking each item's inventory
        // index.
        List<int> invenIndexlist = new List<int>();
        for (int i = 0; i < SellWaitList.Count; i++)
        {
            ItemUnit item = SellWaitList[i] as ItemUnit;
            if (item != null)
            {
                if (item.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP)
                    invenIndexlist.Add((SellWaitList[i] as ItemUnit).ItemInfo.m_index);
            }
        }

        // Sell mode is left right after sending, which clears the wait list.
        InventoryNetProxy.SendPacket("REQ_ItemExtraction",
                                    HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                    Singleton<VData>.Instance.Player.index, invenIndexlist);

        SetSellMode(false);
    }

    // 판매 확정
    private void OnConfirmSellWaitItem()
    {
        // Items send their inventory index with SellCount if numerable, else 1; cards send their
        // card index with a count of 1.
        bool isItemMode = TapMode == TapState.ItemEquip || TapMode == TapState.ItemStorage;
        List<CSellInfo> sellInfoList = new List<CSellInfo>();
        for (int i = 0; i < SellWaitList.Count; i++)
        {
            CSellInfo info = new CSellInfo();
            if (isItemMode)
            {
                ItemUnit item = SellWaitList[i] as ItemUnit;
                info.m_invenIndex = item.ItemInfo.m_index;
                info.m_sellCount = (item.IsNumerableItem) ? item.SellCount : 1;
            }
            else
            {
                ItemCard card = SellWaitList[i] as ItemCard;
                info.m_invenIndex = card.CardInfo.m_index;
                info.m_sellCount = 1;
            }
            sellInfoList.Add(info);
        }

        if (isItemMode)
        {
            InventoryNetProxy.SendPacket("REQ_ItemSell",HostID.HostID_Server, RmiContext.ReliableSend, sellInfoList);
        }
        else
        {
            // The card request carries only the indexes, so the counts built above are not sent
            // for cards.
            List<int> inven_index_list = new List<int>();

            for (int i = 0; i < sellInfoList.Count; ++i)
                inven_index_list.Add(sellInfoList[i].m_invenIndex);

            InventoryNetProxy.SendPacket("REQ_CardSell",	HostID.HostID_Server, RmiContext.ReliableSend, inven_index_list);

        }

        SetSellMode(false);
    }
    #endregion Sell Item
}
