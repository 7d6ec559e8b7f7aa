/*
 * Shows a detail popup for one inventory item and turns its buttons into server requests. The
 * caller sets up the popup in this order: InitHeroInfo and the exchange-button flags first, then
 * Init. Init fills the info frame, the item and card slots, the labels and the button layout. The
 * popup's screen side (IsLeft), the open inventory tab and whether an inventory manager was passed
 * together decide which buttons appear and which way a move request goes. Click handlers check
 * locally, often show an alert, and then send an inventory packet or a UI event message.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using QuavaRen;

public class ItemDescriptionPopup : MonoBehaviour
{
    public UIPanel Panel;
    public UISprite SprBg;
    public UISprite SprLock;
    public UILabel[] LblName;
    public UILabel LblTrade;
    public UILabel LblStorage;

    // 골드 표시 변경 시 이름이 중앙에 뜨지 않아 새로운 골드 클래스를 만듦.
    [System.Serializable]
    public class UIGold
    {
        public UILabel LabelGold;
        public UISprite SpriteGold;

        /// <summary>
        /// Puts the icon to the left of the label by the label's printed width plus the icon width.
        /// For example, a label at local x 100 with printed width 60 and icon width 20 puts the
        /// icon at x 20. The label's y and z are kept.
        /// </summary>
        public void SetGold(string goldStr)
        {
            LabelGold.text = goldStr;

            Vector3 newLocalPos = LabelGold.cachedTransform.localPosition;
            newLocalPos.x = newLocalPos.x - (LabelGold.printedSize.x + SpriteGold.width);
            SpriteGold.cachedTransform.localPosition = newLocalPos;
        }
    }
    public UIGold GoldSellPrice;

    public UILabel         LblExtraction;

    public UILabel LblBtnEquipMain;
    public UILabel LblBtnEquipSub;
    public UILabel LblBtnRandomOption;

    public UILabel LblOverDrivePoint;

    public UILabel LblExchangeBuyPoint;

    public GameObject GoPopupObj;
    public GameObject GoDimFull;
    public GameObject GoDimHalf;
    public GameObject GoBtnSell;
    public GameObject GoBtnExtraction;
    public GameObject GoBtnRandomOption;
    public GameObject GoBtnCraft;

    public GameObject GoBtnEquipMain;
    public GameObject GoBtnEquipSub;

    public GameObject GoBtnExchangeBuy;
    public GameObject GoBtnExchangeSell;

    public ItemDescPopupInfoFrame InfoFrame;

    public ItemSlot Slot;
    public CardSlot[] AttachCards;

    /// <summary>
    /// Returns the item from the last Init call, or null before any Init.
    /// </summary>
    public ItemUnit GetItem
    {
        get
        {
            return ItemUt;
        }
    }

    /// <summary>
    /// Null when the popup is opened outside the inventory screen; most button logic branches on
    /// this.
    /// </summary>
    public InvenPanelManager InvenPanelMng { get; private set; }

    ItemUnit ItemUt = null;

    /// <summary>
    /// Chooses whether the info frame shows the random-option panel or the stat-offset panel. Init
    /// does not reset it, so the choice carries over to the next item shown in the same popup.
    /// </summary>
    bool IsToogleRandomOption = false;
    /// <summary>
    /// True when there is no inventory manager. The popup then hides its action buttons and uses
    /// the short background height.
    /// </summary>
    bool IsHideOption
    {
        get
        {
            return (InvenPanelMng == null);
        }
    }

    bool IsOpenStorage
    {
        get
        {
            return (InvenPanelMng != null && InvenPanelMng.IsOpenStorage);
        }
    }

    /// <summary>
    /// InitButtons reads these flags, so set them before Init or call InitButtons again afterwards.
    /// </summary>
    bool IsActiveExchangeBuyButton = false;
    bool IsActiveExchangeSellButton = false;

    /// <summary>
    /// Tests the world x of the popup against 0. In the equip tab, a left popup sends its item from
    /// Equip to Inventory, and in the storage tab from Storage to Inventory. Sell, sub-equip and
    /// craft are hidden on the left.
    /// </summary>
    bool IsLeft
    {
        get
        {
            return (GoPopupObj.transform.position.x < 0.0f);
        }
    }

    /// <summary>
    /// Another hero's data, used only by InitSlot to fill card slots for an item that is not
    /// equipped by the player.
    /// </summary>
    QuavaRen.CHeroInfo HeroInfo;


    /// <summary>
    /// Order matters here. InfoFrame.Init must run before InitInfo, because InitInfo reads which
    /// info sub-objects the frame turned on. InitHeroInfo must come before Init, because InitSlot
    /// reads HeroInfo.
    /// </summary>
    public void Init(ItemUnit itemUnit, eREQUIREMENT_CLASS itemOwnerClass, eREQUIREMENT_JOB itemOwnerJob, int itemOwnerJobLevel, InvenPanelManager invenMng = null)
    {
        ItemUt = itemUnit;
        InvenPanelMng = invenMng;

        if (InfoFrame)
        {
            InfoFrame.Init(itemUnit, IsHideOption, itemOwnerClass, itemOwnerJob, itemOwnerJobLevel);
        }

        InitSlot();
        InitInfo();
        InitButtons();
    }

    public void InitHeroInfo(QuavaRen.CHeroInfo heroInfo)
    {
        HeroInfo = heroInfo;
    }

    /// <summary>
    /// When enabled, exactly one dim object is active (full or half); when disabled, both are off.
    /// </summary>
    public void InitDim(bool isEnable, bool isFullDim = false)
    {
        if (GoDimFull)
        {
            GoDimFull.SetActive(isEnable && isFullDim);
        }

        if (GoDimHalf)
        {
            GoDimHalf.SetActive(isEnable && !isFullDim);
        }
    }

    public void InitPos(Vector3 pos)
    {
        if (GoPopupObj != null)
        {
            GoPopupObj.transform.localPosition = pos;
        }
    }

    public void SetDimFullPos(Vector3 pos)
    {
        if (GoDimFull)
        {
            GoDimFull.transform.localPosition = pos;
        }
    }

    public void SetPanelSortOrder(int sortOrder)
    {
        if (Panel)
        {
            Panel.sortingOrder = sortOrder;
        }
    }

    /// <summary>
    /// Despite its name, this only assigns the panel sorting order, just like SetPanelSortOrder.
    /// </summary>
    public void SetActive(int sortOrder)
    {
        if (Panel)
        {
            Panel.sortingOrder = sortOrder;
        }
    }

    public void SetActiveExchangeBuyButton(bool isActive)
    {
        IsActiveExchangeBuyButton = isActive;
    }

    public void SetActiveExchangeSellButton(bool isActive)
    {
        IsActiveExchangeSellButton = isActive;       
    }


    /// <summary>
    /// Places the item slot and fills the card slots. The loop runs over the player's equipped-card
    /// array for the item's equip slot, so AttachCards must have at least that many entries.
    /// Non-equipment items hide every card slot.
    /// </summary>
    void InitSlot()
    {
        bool isEquipMode = (ItemUt.IsWeapon || ItemUt.IsProtect || ItemUt.IsCostume);

        if (Slot)
        {
            // Weapons, protective gear and costumes move the item slot to x -80; other items use
            // -102.
            float x = (isEquipMode == true) ? -80.0f : -102.0f;
            Slot.transform.localPosition = new Vector3(x, 97.6f, 0.0f);

            Slot.Init(ItemUt, ItemSlot.StateMode.Idle);
        }

        bool isEquipItem = IsEquipItem();

        eEQUIP_SLOT slot = ItemUt.GetTableData.equip_Slot;

        ItemCard[] equipCardArr = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr(slot);

        for (int index = 0; index < equipCardArr.Length; ++index)
        {
            AttachCards[index].gameObject.SetActive(isEquipMode);

            if (isEquipMode == false)
            {
                continue;
            }

            // An item with no instance data has no owned cards, so every card slot shows as
            // deselected.
            if (ItemUt.ItemInfo == null)
            {
                AttachCards[index].Init(null, CardSlot.StateMode.DeselectSlot, true);
            }
            else
            {
                // For the item the player has equipped, the player's equipped cards are shown.
                // Cards at an index at or past the item's card-slot count are shown deselected
                // rather than active.
                if (isEquipItem && equipCardArr[index] != null)
                {
                    if (index >= ItemUt.ItemInfo.m_cardSlotCount)
                    {
                        AttachCards[index].Init(equipCardArr[index], CardSlot.StateMode.DeselectSlot, true);
                    }
                    else
                    {
                        AttachCards[index].Init(equipCardArr[index], CardSlot.StateMode.Idle, true);
                    }
                }
                else
                {
                    // Slots within the item's card-slot count show empty cards, or the other
                    // hero's cards when HeroInfo is set. Slots past the count are deselected.
                    if (index < ItemUt.ItemInfo.m_cardSlotCount)
                    {
                        if (HeroInfo == null)
                        {
                            AttachCards[index].Init(null, CardSlot.StateMode.Empty, true);
                        }
                        else
                        {
                            // HeroInfo stores cards in groups of three per equip slot. For
                            // example, slot value 2 and index 1 give key 7.
                            int key = ((int)slot * 3) + index;

                            QuavaRen.CCardInfo cardInfo = null;

                            if (HeroInfo.m_cardEquip.TryGetValue(key, out cardInfo))
                            {
                                // A template id of 0 or less counts as no card.
                                if (cardInfo.m_templateID > 0)
                                {
                                    AttachCards[index].Init(new ItemCard(cardInfo), CardSlot.StateMode.Idle, true);
                                }
                                else
                                {
                                    AttachCards[index].Init(null, CardSlot.StateMode.Empty, true);
                                }
                            }
                            else
                            {
                                AttachCards[index].Init(null, CardSlot.StateMode.Empty, true);
                            }
                        }
                    }
                    else
                    {
                        AttachCards[index].Init(null, CardSlot.StateMode.DeselectSlot, true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True only when this exact item object is the one equipped in its table slot. Another copy of
    /// the same item does not count.
    /// </summary>
    bool IsEquipItem()
    {
        if(ItemUt == null || ItemUt.ItemInfo == null)
        {
            return false;
        }

        ItemUnit equipItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(ItemUt.GetTableData.equip_Slot);
        if(equipItem != null && equipItem == ItemUt)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sizes the background, colours the name and fills the trade, storage, price and overdrive
    /// labels.
    /// </summary>
    void InitInfo()
    {
        bool isEquipItem    = InfoFrame.GoSetItemInfo.activeSelf;
        bool isEmoticonItem = InfoFrame.GoEmoticonInfo.activeSelf;

        if (SprBg)
        {
            if (IsHideOption == true)
            {
                // Without action buttons the background is 414 high. With them it is 454, or 644
                // when the frame shows set-item or emoticon info.
                SprBg.SetDimensions(448, 414);
            }
            else
            {
                SprBg.SetDimensions(448, ((isEquipItem == false && isEmoticonItem == false) ? 454 : 644));
            }
        }

        if (LblName != null && ItemUt != null)
        {
            for (int index = 0; index < LblName.Length; ++index)
            {
                if (LblName[index] != null)
                {
                    LblName[index].text  = ItemUt.Name;
                    // isEquipItem here means the frame shows set-item info. Those names get the
                    // blue tint; all others get grey.
                    LblName[index].color = (isEquipItem == false ? new Color(0.792f, 0.792f, 0.792f) : new Color(0.404f, 0.639f, 0.910f));
                }
            }
        }

        // 거래불가
        if (LblTrade)
        {
            // The trade label is always cleared, whatever the item.
            LblTrade.text = string.Empty;
        }

        // 보관
        if (LblStorage)
        {
            bool isStorageBool = false;
            if (ItemUt != null && ItemUt.GetTableData != null)
            {
                isStorageBool = ItemUt.GetTableData.storage_Bool;
            }

            // Chooses one of two text-table entries by the item's storage flag. The non-storable
            // case is drawn in red.
            LblStorage.text = TableHelper.GetText((isStorageBool == false) ? 50065 : 50064);
            LblStorage.color = isStorageBool == false ? new Color32(213, 56, 52, 255) : new Color32(229, 229, 229, 255);
        }

        if (GoldSellPrice != null)
        {
            int sellPrice = 0;

            if (ItemUt != null)
            {
                sellPrice = ItemUt.SellPrice;

                // In the item-storage tab the price label shows the storage fee instead of the
                // sell price.
                if (InvenPanelMng != null && InvenPanelMng.GetMode == InvenPanelManager.TapState.ItemStorage)
                {
                    sellPrice = ItemUt.StorageKeepPrice;
                }
            }

            // The n0 format adds group separators for the current culture and drops decimals, e.g.
            // 12345 becomes 12,345 in English cultures.
            GoldSellPrice.SetGold(sellPrice.ToString("n0"));
        }

        if(LblOverDrivePoint != null)
        {
            LblOverDrivePoint.gameObject.SetActive(IsOverDrivePointChargeItem(ItemUt));;
        }
    }

    /// <summary>
    /// True only when the player's job level is at least 2, the item is a weapon, and its weapon
    /// type matches the player's job. For example, a level-2 KNIGHT with a SWORD_SHIELD gets true,
    /// while the same knight with a STAFF gets false.
    /// </summary>
    private bool IsOverDrivePointChargeItem(ItemUnit itemUt)
    {
        if (Singleton<VData>.Instance.Player.JobLevel < 2)
        {
            return false;
        }

        if (itemUt == null || itemUt.GetTableData == null)
        {
            return false;
        }

        if (itemUt.GetTableData.equip_Slot != eEQUIP_SLOT.WEAPON)
        {
            return false;
        }

        switch (itemUt.GetTableData.weapon_Type)
        {
            case eWEAPON_TYPE.SWORD_SHIELD:
                return eREQUIREMENT_JOB.KNIGHT == Singleton<VData>.Instance.Player.Job;
            case eWEAPON_TYPE.TWO_HANDED_SWORD:
                return eREQUIREMENT_JOB.WARRIOR == Singleton<VData>.Instance.Player.Job;
            case eWEAPON_TYPE.WAND:
                return eREQUIREMENT_JOB.SORCERER == Singleton<VData>.Instance.Player.Job;
            case eWEAPON_TYPE.STAFF:
                return eREQUIREMENT_JOB.WIZARD == Singleton<VData>.Instance.Player.Job;
            case eWEAPON_TYPE.DAGGER:
                return eREQUIREMENT_JOB.ROGUE == Singleton<VData>.Instance.Player.Job;
            case eWEAPON_TYPE.CLAW:
                return eREQUIREMENT_JOB.ASSASSIN == Singleton<VData>.Instance.Player.Job;
            default:
                return false;
        }
    }

    /// <summary>
    /// Public so it can be called again after changing the exchange flags. Exchange buttons are set
    /// first because they do not depend on the inventory manager.
    /// </summary>
    public void InitButtons()
    {
        if(GoBtnExchangeBuy)
        {
            GoBtnExchangeBuy.SetActive(IsActiveExchangeBuyButton);
            if (IsActiveExchangeBuyButton)
            {
                LblExchangeBuyPoint.text = GameUtility.GetCommaThreeDigits<long>(Singleton<VData>.Instance.Player.PvPRankPoint);
            }
        }
        if (GoBtnExchangeSell)
        {
            GoBtnExchangeSell.SetActive(IsActiveExchangeSellButton);
        }
        
        // The random-option toggle is offered only for a table-only item (no instance data) shown
        // outside the inventory.
        bool isRandomOption = ItemUt != null && ItemUt.ItemInfo == null && ItemUt.IsRandomOption && InvenPanelMng == null;

        // Without an inventory manager, or when any of the three core buttons is unassigned, every
        // action button and the lock icon are hidden. Only the random-option button may remain.
        if (InvenPanelMng == null || GoBtnSell == null || GoBtnEquipMain == null || GoBtnEquipSub == null)
        {
            if (SprLock)
            {
                SprLock.gameObject.SetActive(false);
            }

            if (GoBtnSell)
            {
                GoBtnSell.SetActive(false);
            }

            if (GoBtnEquipMain)
            {
                GoBtnEquipMain.SetActive(false);
            }

            if (GoBtnEquipSub)
            {
                GoBtnEquipSub.SetActive(false);
            }

            if (GoBtnExtraction)
            {
                GoBtnExtraction.SetActive(false);
            }

            if (GoBtnRandomOption)
            {
                GoBtnRandomOption.SetActive(isRandomOption);

                RenewalRendomOptionButton();
            }

            return;
        }

        bool isItemLock = (ItemUt != null && ItemUt.IsLock == true);
        // Selling needs a right-side popup, visible options and an unlocked item.
        bool isShowSell = (IsLeft == false && IsHideOption == false && isItemLock == false);

        // Both storage tabs count here, so the equip buttons in them act as storage moves.
        bool isInvenOpenTapStorage = (InvenPanelMng.GetMode == InvenPanelManager.TapState.ItemStorage || InvenPanelMng.GetMode == InvenPanelManager.TapState.CardStorage);

        bool isShowMainEquip = (IsHideOption == false);
        bool isShowSubEquip  = (IsHideOption == false);

        bool isActive;
        if (SprLock)
        {
            // The lock icon appears only for owned items whose main type is equipment. Its sprite
            // reflects the current lock state.
            isActive = (InvenPanelMng != null && ItemUt != null && ItemUt.ItemInfo != null);
            isActive = isActive && (ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP);

            SprLock.gameObject.SetActive(isActive);

            if (isActive)
            {
                SprLock.spriteName = (isItemLock == true) ? "popup_lock_001" : "popup_lock_002";
            }
        }

        // 판매
        if (GoBtnSell)
        {
            GoBtnSell.SetActive(isShowSell);
        }

        // 장착 main
        if (GoBtnEquipMain)
        {
            // First shown whenever options are visible. Outside the storage tabs it is then
            // limited to equipment and usable items; inside them it stays visible as the move
            // button.
            GoBtnEquipMain.SetActive(IsHideOption == false);

            if (isShowMainEquip == true && isInvenOpenTapStorage == false && ItemUt != null && ItemUt.GetTableData != null)
            {
                GoBtnEquipMain.SetActive(ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP || ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.USE);
            }
        }

        // 장착 sub
        if (GoBtnEquipSub)
        {
            // The second equip button exists only for potions on the right side outside the
            // storage tabs.
            GoBtnEquipSub.SetActive(isShowSubEquip && isInvenOpenTapStorage == false && IsLeft == false && ItemUt != null && ItemUt.GetTableData != null && ItemUt.IsPotion == true);
        }

        if(GoBtnCraft)
        {
            // Crafting is offered for material items on the right side outside the storage tabs.
            GoBtnCraft.SetActive(!IsHideOption && !isInvenOpenTapStorage && !IsLeft 
                && ItemUt != null && ItemUt.GetTableData != null 
                && ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.ETC && ItemUt.GetTableData.etc_Type == eETC_TYPE.MATERIAL);
        }

        // 추출
        if (GoBtnExtraction)
        {
            // Must run after the sub-equip button is set, because extraction is hidden whenever
            // that button is showing. It also follows the sell rule and the item's extraction
            // flag.
            GoBtnExtraction.SetActive(!GoBtnEquipSub.gameObject.activeSelf && isShowSell != false && ItemUt.GetTableData.extraction_Bool);
        }

        if (LblExtraction)
        {
            LblExtraction.text = TableHelper.GetText(31000);
        }

        if (GoBtnRandomOption)
        {
            GoBtnRandomOption.SetActive(isRandomOption);

            RenewalRendomOptionButton();
        }

        if (LblBtnEquipMain)
        {
            // Picks one of four text-table entries from the storage-tab state and the popup side.
            // When the sub button is visible, the two buttons read as the same verb followed by 1
            // and 2.
            LblBtnEquipMain.text = (isInvenOpenTapStorage == false) ? TableHelper.GetText((IsLeft == false) ? 50055 : 50056) : TableHelper.GetText((IsLeft == false) ? 50099 : 50138);
            if (GoBtnEquipSub != null && GoBtnEquipSub.activeSelf == true)
            {
                LblBtnEquipMain.text = string.Format("{0} 1", LblBtnEquipMain.text);
            }
        }

        if (LblBtnEquipSub)
        {
            LblBtnEquipSub.text = string.Format("{0} 2", TableHelper.GetText(50055));
        }

        bool isActiveSubEquipButton = (GoBtnEquipSub != null && GoBtnEquipSub.activeSelf == true);

        if (GoBtnEquipMain)
        {
            // With the sub button showing, the main button shifts left from x 145.7 to 25.7 to
            // make room.
            GoBtnEquipMain.transform.localPosition = new Vector3((isActiveSubEquipButton == false) ? 145.7f : 25.7f, 44.2f, 0.0f);
        }
    }

    /// <summary>
    /// Chooses a sound by main type first, so usable items get the potion sound before equip type
    /// is checked.
    /// </summary>
    void PlayEquipOrUnequipSound()
    {
		if (ItemUt == null || ItemUt.GetTableData == null)
		{
			return;
		}

        if (ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.USE)
        {
            //포션 사운드
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(103);
        }
        else if (ItemUt.GetTableData.equip_Type == eEQUIP_TYPE.WEAPON)
        {
            //무기 사운드
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(100);
        }
		else if (ItemUt.GetTableData.equip_Type == eEQUIP_TYPE.ACCESSARY)
		{
			//유물 사운드
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(102);
		}
		else
        {
            //방어구 & 코스튬 사운드
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(101);
        }
    }

    public void OnClickCloseBtn()
    {
        // Closing is done by whoever handles this event; the popup passes itself as the payload.
        UIStateManager.SendEventMessage("OnClickCloseItemDescPopup", this);
    }

    /// <summary>
    /// Finds which container holds the item, checking equipped, then inventory, then storage, and
    /// asks the server to flip its lock state. The lock icon is not changed here; InitButtons
    /// redraws it.
    /// </summary>
    public void OnClickLockBtn()
    {
        if(ItemUt == null || ItemUt.ItemInfo == null)
        {
            return;
        }

        // This initial value is always replaced, or the method returns, in the chain below.
        ItemInventory itemInven = ItemInventory.Equip;
        if(ItemUt == Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(ItemUt.GetTableData.equip_Slot))
        {
            itemInven = ItemInventory.Equip;
        }
        else if(Singleton<VData>.Instance.AvatarInvenMng.GetInvenItem(ItemUt.ItemInfo.m_index) != null)
        {
            itemInven = ItemInventory.Inventory;
        }
        else if (Singleton<VData>.Instance.AvatarInvenMng.GetStorageItem(ItemUt.ItemInfo.m_index) != null)
        {
            itemInven = ItemInventory.Storage;
        }
        else
        {
            Debug.LogError("Can't Find this item in my Inven!!");
            return;
        }

        InventoryNetProxy.SendPacket("REQ_ItemLock", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, itemInven, new List<int>() { ItemUt.ItemInfo.m_index }, !ItemUt.IsLock);        
    }

    /// <summary>
    /// Leaves sell mode first, then dispatches on the open tab. Tabs other than item equip and item
    /// storage do nothing.
    /// </summary>
    public void OnClickEquipBtnMain()
    {
        if (InvenPanelMng == null)
        {
            return;
        }

        if (InvenPanelMng.IsSellMode)
        {
            InvenPanelMng.SetSellMode(false);
        }

        switch (InvenPanelMng.GetMode)
        {
            case InvenPanelManager.TapState.ItemEquip:
                if (ItemUt != null)
                {
                    OnCallbackEquipBtnMainTapItemEquip();
                }
                break;
            case InvenPanelManager.TapState.ItemStorage:
                if (ItemUt != null)
                {
                    OnCallbackEquipBtnMainTapItemStorage();
                }
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// A left popup unequips with no checks. A right popup checks level, then class, then job and
    /// job level, then PvP grade, and stops at the first failing check with an alert.
    /// </summary>
    void OnCallbackEquipBtnMainTapItemEquip() {
        if (ItemUt == null || ItemUt.GetTableData == null)
        {
            return;
        }

        PlayEquipOrUnequipSound();

        if (IsLeft)
        {
            InventoryNetProxy.SendPacket("REQ_ItemMove", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, QuavaRen.ItemInventory.Equip, ItemUt.ItemInfo.m_index, QuavaRen.ItemInventory.Inventory, -1);
        }
        else
        {
            if(Singleton<VData>.Instance.Player.level < ItemUt.GetTableData.requirement_Level)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50141), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                return;
            }

            // 캐릭터가 해당 무기를 장착 할 수 있는가?
            eREQUIREMENT_CLASS itemReqClass = ItemUt.GetTableData.requirement_Class;
            eREQUIREMENT_JOB itemReqJob = ItemUt.GetTableData.requirement_Job;

            bool isPossibleEquip = true;

            // Items marked NONE or ALL pass the class check; any other class must equal the
            // player's class.
            switch(itemReqClass)
            {
                case eREQUIREMENT_CLASS.NONE:
                    break;

                case eREQUIREMENT_CLASS.ALL:
                    break;

                default:
                    isPossibleEquip = (Singleton<VData>.Instance.Player.pClass == itemReqClass);
                    break;
            }

            // The job check runs only if the class check passed. For example, an item needing
            // KNIGHT at job level 2 is refused for a KNIGHT at job level 1.
            if (isPossibleEquip && itemReqJob != eREQUIREMENT_JOB.NONE && itemReqJob != eREQUIREMENT_JOB.ALL)
            {
                isPossibleEquip = (Singleton<VData>.Instance.Player.Job == itemReqJob && Singleton<VData>.Instance.Player.JobLevel >= ItemUt.GetTableData.job_Level);
            }

            if(isPossibleEquip == false)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50142), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                return;
            }

            if(ItemUt.IsPvPDedicatedItem)
            {
                if(false == Singleton<VData>.Instance.Player.IsEquipPvPGradeItem(ItemUt))
                {
                    UIManager.getinstance.AlertPopupState(TableHelper.GetText(50182), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                    return;
                }
            }

            // Potions go to equip position 10 (sub-equip uses 11); other items pass -1.
            InventoryNetProxy.SendPacket("REQ_ItemMove", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, QuavaRen.ItemInventory.Inventory, ItemUt.ItemInfo.m_index, QuavaRen.ItemInventory.Equip, ItemUt.IsPotion ? 10 : -1);
        }
    }

    /// <summary>
    /// Puts a potion into equip position 11, the second potion position next to the main button's
    /// 10. The sound plays before the guard, so it also plays when the request is skipped.
    /// </summary>
    public void OnClickEquipBtnSub()
    {
        PlayEquipOrUnequipSound();

        if (ItemUt == null || ItemUt.GetTableData == null || InvenPanelMng.IsSellMode == true)
        {
            return;
        }

        InventoryNetProxy.SendPacket("REQ_ItemMove", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, QuavaRen.ItemInventory.Inventory, ItemUt.ItemInfo.m_index, QuavaRen.ItemInventory.Equip, 11);
    }

    /// <summary>
    /// A left popup moves the item from storage to the inventory, which needs a free inventory
    /// space. A right popup moves it into storage, which needs a free storage space and enough gold
    /// for the storage fee.
    /// </summary>
    void OnCallbackEquipBtnMainTapItemStorage()
    {
        PlayEquipOrUnequipSound();

        if (ItemUt.GetTableData == null)
        {
            return;
        }

        // 보관함에서 인벤으로
        if (IsLeft)
        {
            if (Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.INVEN_ITEM) == false)
            {
                // "인벤토리가 가득 차 이동할 수 없습니다."
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50211), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                return;
            }

            InventoryNetProxy.SendPacket("REQ_ItemMove", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, QuavaRen.ItemInventory.Storage, ItemUt.ItemInfo.m_index, QuavaRen.ItemInventory.Inventory, -1);
        }
        else
        {
            if (Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.STORAGE_ITEM) == false)
            {
                // "보관함이 가득 차 이동할 수 없습니다."
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(52094), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                return;
            }

            // For example, with 900 gold and a fee of 1000, the move is refused with an alert.
            if (Singleton<VData>.Instance.UserData.gold < ItemUt.StorageKeepPrice)
            {
                // "보관할 골드가 없습니다."
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(52093), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
                return;
            }

            InventoryNetProxy.SendPacket("REQ_ItemMove", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, QuavaRen.ItemInventory.Inventory, ItemUt.ItemInfo.m_index, QuavaRen.ItemInventory.Storage, -1);
        }
    }

    /// <summary>
    /// Items that can stack are sold through a separate popup after the inventory sub-popups are
    /// cleared. Any other item gets a yes/no alert with its sell price, and a yes calls
    /// OnConfirmSellItem.
    /// </summary>
    public void OnClickSellBtn()
    {
        if (ItemUt == null)
        {
            return;
        }

        if (Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(ItemUt) == false)
        {
            return;
        }

        if (ItemUt.IsNumerableItem)
        {
            UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");

            UIStateManager.SendEventMessage("OpenExpandItemSellPopup", ItemUt);

            return;
        }

		string strSellNotice = TableHelper.GetText(10245);

		UIManager.getinstance.AlertPopupStateWithPrice(strSellNotice, eREWARD_TYPE.GOLD, ItemUt.SellPrice, AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmSellItem, string.Empty, string.Empty, string.Empty, true);
    }

    void OnConfirmSellItem()
    {
        if (ItemUt.ItemInfo == null)
        {
            return;
        }

        // A non-stackable item is always sold as a single unit.
        CSellInfo sellInfo = new CSellInfo();
        sellInfo.m_invenIndex = ItemUt.ItemInfo.m_index;
        sellInfo.m_sellCount = 1;

        InventoryNetProxy.SendPacket("REQ_ItemSell", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, new List<CSellInfo>() { sellInfo });
    }

    /// <summary>
    /// Extraction uses the same eligibility test as selling, plus a check that the extraction store
    /// is not full. Set items get a different confirmation text.
    /// </summary>
    public void OnClickExtraction()
    {
        if (ItemUt == null)
        {
            return;
        }

        if (Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(ItemUt) == false)
        {
            return;
        }

        if (Singleton<VData>.Instance.AvatarInvenMng.IsExtractionFull())
        {
            //인벤토리 공간 부족
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(31004), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null);
            return;
        }

        if (ItemUt.GetTableData.extraction_Bool)
        {
            // Both confirmation texts fill their placeholder with the count 1.
            string strSellNotice = string.Format(TableHelper.GetText(31001), 1.ToString("n0"));
            if(null != TableHelper.GetSetCodes(ItemUt.GetTableData.index))
            {
                strSellNotice = string.Format(TableHelper.GetText(31003), 1.ToString("n0"));
            }
            UIManager.getinstance.AlertPopupState(strSellNotice, AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmExtraction, string.Empty, string.Empty, string.Empty, true, null);
        }
    }

    void OnConfirmExtraction()
    {
        if (ItemUt.ItemInfo == null)
        {
            return;
        }

        List<int>inven_id_arr = new List<int>();
        inven_id_arr.Add(ItemUt.ItemInfo.m_index);
        // Sends the account index, the character index and a one-item list of inventory indices.
        InventoryNetProxy.SendPacket("REQ_ItemExtraction", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, inven_id_arr);
    }

    public void OnClickCraftButton()
    {
        // The popup is closed before the craft event is sent; the exchange handlers below do the
        // same.
        OnClickCloseBtn();
        UIStateManager.SendEventMessage("OnClickCraftFromItemPopup");
    }

    public void OnClickExchangeBuy()
    {
        OnClickCloseBtn();
        UIStateManager.SendEventMessage("OnClickExchangeBuyFromItemPopup", ItemUt);
    }

    public void OnClickExchangeSell()
    {
        OnClickCloseBtn();
        UIStateManager.SendEventMessage("OnClickExchangeSellFromItemPopup", ItemUt);
    }

    /// <summary>
    /// The label always follows the toggle state. The info frame panels change only while the
    /// random-option button is active, so a hidden button never switches the panels.
    /// </summary>
    void RenewalRendomOptionButton()
    {
        if (IsToogleRandomOption)
        {
            LblBtnRandomOption.text = TableHelper.GetText(60039);
        }
        else
        {
            LblBtnRandomOption.text = TableHelper.GetText(60040);
        }

        if(GoBtnRandomOption.activeSelf == false)
        {
            return;
        }

        InfoFrame.GoSlotStatOffset.SetActive(!IsToogleRandomOption);
        InfoFrame.GoRandomOptionInfo.SetActive(IsToogleRandomOption);
    }

    /// <summary>
    /// Each click flips between the random-option panel and the stat-offset panel.
    /// </summary>
    public void OnClickRendomOption()
    {
        IsToogleRandomOption = !IsToogleRandomOption;
        RenewalRendomOptionButton();
    }
}
