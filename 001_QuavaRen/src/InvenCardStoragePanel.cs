/*
 * Shows the card storage grid through a UIWrapContent with three slots per row, and keeps its
 * count label and extend button in step with the storage inventory. RefreshList builds an
 * InvenCardListInfo that carries only the Idle mode and the unlocked slot count. The row callback
 * then fetches each card from the inventory manager by its sort position rather than from a list.
 * Slots past the stored cards are Empty up to the unlocked count and Lock after it.
 */
using UnityEngine;

public class InvenCardStoragePanel : MonoBehaviour
{
    public UILabel LblCount;
    public UISprite SprExtendBtn;
    public UIWrapContent ListSlots;

    private InvenCardListInfo listInfo;

    GameObject ChildObj;

    /// <summary>
    /// Caches the PanelObj child and shows or hides it; on show it rebuilds the grid and sets the
    /// title text.
    /// </summary>
    public void Init( bool isEnable )
    {
        if( ChildObj == null )
            ChildObj = this.transform.FindChild("PanelObj").gameObject;

        ChildObj.SetActive( isEnable );

        if ( isEnable )
        {
            RefreshList();

            UIStateManager.SendEventMessage("SetTitleInventoryState", TableHelper.GetText(50029));
        }
    }

    public void RefreshList( bool isResetPosition = true )
    {
        int invenCnt = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount( eINVENTORY.STORAGE_CARD );
        // Same sizing as the card list: the next multiple of three above the unlocked count, so 20
        // becomes 21 and 21 becomes 24. The result is then kept between 9 and the storage maximum.
        int invenTargCnt = invenCnt % 3 == 0
                            ? invenCnt + 3
                            : invenCnt + 3 - (invenCnt % 3);
    
        int invenMaxCnt = Mathf.Clamp( invenTargCnt
                                     , 9
                                     , Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount( eINVENTORY.STORAGE_CARD )
                                     );

        // No card list is passed because OnInitializeItem reads cards by sort index; only SlotMode
        // and InvenLength are used.
        this.listInfo = new InvenCardListInfo(null, CardSlot.StateMode.Idle, invenCnt, null, null);
    
        this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItem);
        this.ListSlots.minIndex = 0;
        this.ListSlots.maxIndex = ( invenMaxCnt / 3 ) - 1;
        this.ListSlots.isRestrictWithinPanel = false;

        // Without a reset, the scroll view keeps its current position.
        if (isResetPosition)
        {
            this.ListSlots.transform.parent.localPosition = new Vector3(-8.0f, -34.0f, 0.0f);
            this.ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;
        }

        this.ListSlots.Refresh(isResetPosition);

        SetInvenCountLbl();
        SetExtendBtn();
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if( go == null )
            return;

        InvenCardLine invenLine = go.GetComponent<InvenCardLine>();
        if (null == invenLine)
            return;

        int slotIndex = 0;
        // dataCount is the number of stored cards, read once per row.
        int dataCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemCount(eINVENTORY.STORAGE_CARD);
        CardSlot.StateMode mode = listInfo.SlotMode;
        for (int i = 0; i < invenLine.GetSlots.Length; ++i)
        {
            mode = listInfo.SlotMode;

            slotIndex = invenLine.GetSlots.Length * realIndex + i;
            // For example, with 5 stored cards and 9 unlocked slots, indices 5 to 8 are Empty and
            // index 9 onward is Lock.
            if (slotIndex >= dataCount)
            {
                if (slotIndex < listInfo.InvenLength)
                {
                    mode = CardSlot.StateMode.Empty;
                }
                else
                {
                    mode = CardSlot.StateMode.Lock;
                }
            }

            // 정렬 차례에 따른 아이템 조회
            ItemCard item = Singleton<VData>.Instance.AvatarInvenMng.GetStorageCardBySortIndex(slotIndex);
            // The item is looked up for every slot, whatever its mode, and handed to the line
            // along with that mode.
            invenLine.Init(i, item, mode);
        }
    }

    /// <summary>
    /// Shows stored over unlocked counts, such as "(5/9)".
    /// </summary>
    void SetInvenCountLbl() {
        if ( LblCount == null ) return;

        LblCount.text = string.Format("({0}/{1})", Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemCount( eINVENTORY.STORAGE_CARD )
                                                   , Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount( eINVENTORY.STORAGE_CARD ));
    }

    /// <summary>
    /// Tints every child sprite of the extend button, inactive ones included, and toggles its
    /// collider depending on whether storage can still be extended.
    /// </summary>
    void SetExtendBtn()
    {
        // 인벤토리 확장
        if ( this.SprExtendBtn )
        {
            bool isExtend = Singleton<VData>.Instance.AvatarInvenMng.CanExtendInven( eINVENTORY.STORAGE_CARD );

            foreach( UISprite spr in this.SprExtendBtn.GetComponentsInChildren<UISprite>( true ) )
            {
                spr.color = !isExtend ? GameUtility.GetColor( 104, 104, 104, 255 ) : Color.white;
            }

            if( this.SprExtendBtn.GetComponent<BoxCollider>() )
                this.SprExtendBtn.GetComponent<BoxCollider>().enabled = isExtend;
            
            if( !isExtend ) return;
        }
    }
}
