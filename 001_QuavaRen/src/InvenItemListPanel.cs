using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 인벤토리 아이템 리스트 패널
/// </summary>
public class InvenItemListPanel : MonoBehaviour
{
    /// <summary>
    /// 클릭 상태 변수
    /// </summary>
    public enum TapState
    {
        /// <summary>
        /// 없음
        /// </summary>
        None = 0,

        /// <summary>
        /// 전체
        /// </summary>
        All = 1,

        /// <summary>
        /// 무기
        /// </summary>
        Weapon = 2,

        /// <summary>
        /// 방어구
        /// </summary>
        Protect = 3,

        /// <summary>
        /// 악세
        /// </summary>
        Acc = 4,

        /// <summary>
        /// 코스튬
        /// </summary>
        Costume = 5,

        /// <summary>
        /// 기타
        /// </summary>
        Etc = 6,
    }

    /// <summary>
    /// 현재 인벤토리 상태
    /// </summary>
    public TapState GetMode { get { return TapMode; } }

    /// <summary>
    /// 소팅 버튼 내 표기될 택스트
    /// </summary>
    public UILabel LblSort;

    /// <summary>
    /// 정렬 방식 본문 텍스트
    /// </summary>
    public UILabel LblOrder;

    /// <summary>
    /// 아이템 개수
    /// </summary>
    public UILabel LblCount;
    /// <summary>
    /// 선택 / 판매 모드 텍스트
    /// </summary>
    public UILabel LblChoiceSellBtn;

    /// <summary>
    /// 전체 판매, 전체 선택 해제 텍스트
    /// </summary>
    public UILabel LblSellAllBtn;

    /// <summary>
    /// 추출 텍스트
    /// </summary>
    public UILabel LblExtractBtn;

    /// <summary>
    /// 소팅 아이콘
    /// </summary>
    public UISprite SprSort;

    /// <summary>
    /// 인벤토리 확장 버튼 아이콘
    /// </summary>
    public UISprite SprExtendBtn;

    /// <summary>
    /// 선택 / 판매 모드 버튼
    /// </summary>
    public UISprite SprSellSelectBtn;

    /// <summary>
    /// 전체 판매, 전체 선택 해제 버튼 아이콘
    /// </summary>
    public UISprite SprSellAllBtn;

    /// <summary>
    /// 다중 추출 아이템 클릭 버튼 아이콘
    /// </summary>
    public UISprite SprExtractBtn;

    /// <summary>
    /// 다중 추출 아이템 클릭 버튼 딤 아이콘
    /// </summary>
    public UISprite SprExtractBtnDim;
    
    /// <summary>
    /// 아이템 슬롯
    /// </summary>
    public UIWrapContent ListSlots;

    /// <summary>
    /// 아이템 정보
    /// </summary>
    InvenItemListInfo listInfo;

    /// <summary>
    /// 이이템 드롭다운
    /// </summary>
    public GameObject GoDropMenu;

    /// <summary>
    /// 현재 드롭다운 상태인지 여부
    /// </summary>
    bool IsDropDown;

    /// <summary>
    /// 현재 클릭 상태
    /// </summary>
    TapState TapMode;

    /// <summary>
    /// 차일드 오브젝트
    /// </summary>
    GameObject ChildObj;

    InvenPanelManager invenMng;

    /// <summary>
    /// 초기화 하기
    /// </summary>
    /// <param name="invenMng">인벤토리 매니저</param>
    /// <param name="isEnable">활성화 여부</param>
    public void Init(InvenPanelManager invenMng, bool isEnable)
    {
        this.invenMng = invenMng;

        if (ChildObj == null)
        {
            ChildObj = transform.FindChild("PanelObj").gameObject;
        }
        ChildObj.SetActive(isEnable);

        if (isEnable == true)
        {
            // The first open defaults to All and later opens keep the last tab. The forced path
            // always runs, so reopening also closes the drop menu, leaves sell mode and redraws
            // the list.
            InitStateForce(TapMode == TapState.None ?
                TapState.All : TapMode);
            SetOrderBtnLabel();
        }
    }

    /// <summary>
    /// 초기 상태로 만들기
    /// </summary>
    public void InitState(TapState state)
    {
        // Choosing the tab that is already active does nothing, so sell mode and its selection
        // survive. Init bypasses this check through InitStateForce.
        if (TapMode == state)
        {
            return;
        }
        InitStateForce(state);
    }


    /// <summary>
    /// 강제로 초기 상태로 만들기
    /// </summary>
    private void InitStateForce(TapState state)
    {
        // TapMode is set first because RefreshList and OnInitializeItem both read it to fetch and
        // dim items.
        TapMode = state;

        if (LblSort != null)
        {
            // None has no case, so the sort label keeps its old text for that state.
            switch (TapMode)
            {
                case TapState.All:
                    LblSort.text = TableHelper.GetText(50030);
                    break;
                case TapState.Weapon:
                    LblSort.text = TableHelper.GetText(50031);
                    break;
                case TapState.Protect:
                    LblSort.text = TableHelper.GetText(50032);
                    break;
                case TapState.Acc:
                    LblSort.text = TableHelper.GetText(50033);
                    break;
                case TapState.Costume:
                    LblSort.text = TableHelper.GetText(50136);
                    break;
                case TapState.Etc:
                    LblSort.text = TableHelper.GetText(50034);
                    break;
            }
        }

        OnClickDropSort(false);       
        // Sell mode is switched off before the redraw, so OnInitializeItem sees IsSellMode false
        // and draws no check marks.
        invenMng.SetSellMode(false);
        RefreshList();
    }        

    /// <summary>
    /// 리스트 새로고침
    /// </summary>
    public void RefreshList()
    {
        List<ItemUnit> refreshList = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, TapMode);
        RefreshList(refreshList, ItemSlot.StateMode.Equip);
    }

    /// <summary>
    /// 리스트 새로고침
    /// </summary>
    /// <param name="itemList">아이템 리스트</param>
    public void RefreshList(List<ItemUnit> itemList, ItemSlot.StateMode slotMode, bool isResetPosition = true)
    {
        if (ListSlots == null)
            return;

        int invenCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM);
        // This rounds up to a full row of 5, and an exact multiple gets one extra row. For
        // example, 23 becomes 25 and 25 becomes 30.
        int itemLength = invenCount % 5 != 0 ? invenCount + 5 - (invenCount % 5) : invenCount + 5;
        // The result is at least 25 (five rows) and at most the maximum capacity. For example, 12
        // unlocked slots round to 15 and clamp to 25, so slots 12 to 24 are drawn locked.
        int refreshCount = Mathf.Clamp(itemLength, 25, Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.INVEN_ITEM));

        // listInfo is replaced before Refresh because Refresh redraws rows through
        // OnInitializeItem, which reads it.
        listInfo = new InvenItemListInfo(itemList, slotMode, invenCount);

        ListSlots.onInitializeItem = OnInitializeItem;
        ListSlots.minIndex = 0;
        // maxIndex is the last row index. If the max capacity is not a multiple of 5, integer
        // division drops the partial row.
        ListSlots.maxIndex = (refreshCount / 5) - 1;
        ListSlots.isRestrictWithinPanel = false;

        if (isResetPosition == true)
        {            
            // A running scroll spring is stopped so it cannot pull the panel away from the reset
            // position below.
            if(null != ListSlots.transform.GetComponentInParent<UIScrollView>())
                ListSlots.transform.GetComponentInParent<UIScrollView>().DisableSpring();
            
            // The panel position and clip offset are reset together. Moving only one of them would
            // offset the clipped area from the content.
            ListSlots.transform.parent.localPosition = new Vector3(-8f, -34f, 0);
            ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;
        }
        ListSlots.Refresh(isResetPosition);

        SetInvenCountLbl();
        SetButtons();
    }

    /// <summary>
    /// 아이템 라인 초기화
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (go == null)
            return;

        InvenItemLine line = go.GetComponent<InvenItemLine>();

        if (line == null)
            { return; }

        int invenSlotIndex = 0;
        ItemSlot.StateMode mode = listInfo.SlotMode;

        for (int i = 0; i < line.GetSlots.Length; ++i)
        {
            // The slot index is slots per line × row + column. With 5 slots per line, row 3 column
            // 2 gives 17.
            invenSlotIndex = line.GetSlots.Length * realIndex + i;

            mode = listInfo.SlotMode;
            // Order matters. Beyond the unlocked count a slot is always Lock, past the list end it
            // is Empty, and otherwise it may be Dim.
            if (invenSlotIndex >= listInfo.InvenLength)
            {
                mode = ItemSlot.StateMode.Lock;
            }
            else if (invenSlotIndex >= listInfo.ItemList.Count)
            {
                mode = ItemSlot.StateMode.Empty;
            }
            else if (listInfo.ItemList[invenSlotIndex] != null && TapMode != TapState.All)
            {
                // Filtering never removes items. Non-matching items stay in place but are dimmed,
                // and Etc matches only numerable items.
                if ((TapMode == TapState.Weapon && !listInfo.ItemList[invenSlotIndex].IsWeapon)
                    || (TapMode == TapState.Protect && !listInfo.ItemList[invenSlotIndex].IsProtect)
                    || (TapMode == TapState.Acc && !listInfo.ItemList[invenSlotIndex].IsAccessary)
                    || (TapMode == TapState.Costume && !listInfo.ItemList[invenSlotIndex].IsCostume)
                    || (TapMode == TapState.Etc && listInfo.ItemList[invenSlotIndex].IsNumerableItem == false))
                {
                    mode = ItemSlot.StateMode.Dim;
                }
            }
            
            ItemUnit item = invenSlotIndex < listInfo.ItemList.Count ? listInfo.ItemList[invenSlotIndex] : null;
            line.Init(i, item, mode);

            // Rows are recycled while scrolling, so the sell-selection marks are reapplied from
            // invenMng's wait list on every redraw.
            if(invenMng.IsSellMode && invenMng.GetSellWaitList.Contains(item))
            {
                if(line.GetSlots[i].SprCheck != null) line.GetSlots[i].SprCheck.gameObject.SetActive(true);
                if(line.GetSlots[i].SprRound != null) line.GetSlots[i].SprRound.gameObject.SetActive(true);

                if(item.IsNumerableItem)
                {
                    line.GetSlots[i].SetExpandItemCountObjs(); 
                }                
            }
        }
    }

    /// <summary>
    /// 아이템 개수 레이블 세팅
    /// </summary>
    void SetInvenCountLbl()
    {
        if (LblCount != null)
        {
            // The label shows held items over unlocked slots, for example "(18/30)".
            LblCount.text = string.Format("({0}/{1})", 
                Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemCount(eINVENTORY.INVEN_ITEM),
                Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM));
        }
    }

    /// <summary>
    /// 버튼들 세팅
    /// </summary>
    public void SetButtons()
    {
        // 판매 / 선택 버튼 텍스트
        if( LblChoiceSellBtn )
        {
             LblChoiceSellBtn.text = TableHelper.GetText(invenMng.IsSellMode ? 50267 : 50097);
        }
        
        // 선택 해제 / 전체 판매 버튼
        if(LblSellAllBtn)
        {
            LblSellAllBtn.text = TableHelper.GetText(invenMng.IsSellMode ? 50037 : 10308);
        }

        // 추출 버튼
        if( LblExtractBtn )
        {
            LblExtractBtn.text = TableHelper.GetText(invenMng.IsSellMode ? 31000 : 10317);
        }

        //다중추출 버튼 딤처리
        if( SprExtractBtnDim )
        {
            // The extract button is dimmed only in sell mode, when ContainIrresolubleItem reports
            // true for the current wait list.
            bool IsDim = invenMng.IsSellMode  &&  invenMng.ContainIrresolubleItem(invenMng.GetSellWaitList);
            SprExtractBtnDim.gameObject.SetActive(IsDim);
        }

        // 인벤토리 확장 버튼
        if (SprExtendBtn)
        {
            // Extension is blocked at capacity and also in sell mode. The child sprites are greyed
            // and the collider is disabled so the button cannot be pressed.
            bool isActive = Singleton<VData>.Instance.AvatarInvenMng.CanExtendInven(eINVENTORY.INVEN_ITEM) && !invenMng.IsSellMode;

            UISprite[] sprites = SprExtendBtn.GetComponentsInChildren<UISprite>(true);
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].color = !isActive ? GameUtility.GetColor(104, 104, 104, 255) : Color.white;
            }

            if (SprExtendBtn.GetComponent<BoxCollider>())
                SprExtendBtn.GetComponent<BoxCollider>().enabled = isActive;

            if (!isActive)
                return;
        }
    }

    /// <summary>
    /// 판매 / 선택 버튼 클릭 시
    /// </summary>
    public void OnClickChoiceSell()
    {
        // This only toggles the mode and relabels the buttons. The list itself is not redrawn
        // here.
        invenMng.SetSellMode(!invenMng.IsSellMode);
        SetButtons();

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 141, 1f );
    }

    /// <summary>
    /// 소팅 클릭 시
    /// </summary>
    public void OnClickDropSort()
    {
        OnClickDropSort(!IsDropDown);
    }

    /// <summary>
    /// 클릭 시
    /// </summary>
    public void OnClickDropSort(bool isDropDown)
    {
        IsDropDown = isDropDown;
        
        if(GoDropMenu)
        {
            GoDropMenu.SetActive( IsDropDown );
        }
        
        // 소팅 버튼
        if(SprSort)
        {
            SprSort.flip = IsDropDown ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Nothing;
        }

        // The order label is refreshed only when the menu opens, so it shows the current
        // IsDescendOrderItem setting.
        if( IsDropDown )
        {
            SetOrderBtnLabel();
        }
    }

    /// <summary>
    /// 소팅 버튼 라벨 셋팅
    /// </summary>
    public void SetOrderBtnLabel()
    {
        if( LblOrder )
        {
            bool IsDescend = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderItem;
            LblOrder.text = TableHelper.GetText(IsDescend ? 52099 : 52098 );
        }
    }

    /// <summary>
    /// 아이템 슬롯 
    /// </summary>
    public ItemSlot GetItemSlot(QuavaRen.CItemInfo info)
    {
        if (info == null || ListSlots == null)
            return null;

        // Only slot objects that currently exist are searched, inactive ones included. An item
        // whose row has not been built returns null.
        ItemSlot[] slotArr = ListSlots.GetComponentsInChildren<ItemSlot>(true);
        for (int i = 0; i < slotArr.Length; ++i)
        {
            if (slotArr[i] == null || slotArr[i].GetItemUnit == null)
                continue;

            if (slotArr[i].GetItemUnit.ItemInfo == null)
                continue;

            // Slots are matched by m_index, not by object identity.
            if (info.m_index == slotArr[i].GetItemUnit.ItemInfo.m_index)
            {
                return slotArr[i];
            }
        }
        return null;
    }
}
