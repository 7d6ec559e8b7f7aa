/*
 * Drives the scrolling card inventory grid. It picks which cards to show, builds an
 * InvenCardListInfo snapshot, and points a UIWrapContent at one of three row callbacks that give
 * each slot a card state for the idle, upgrade or combine view. The mode comes from which popup
 * field is set: CardUpgradeMng is checked before CardCombineMng, and with neither set the normal
 * list for the current TapState filter is used. Every RefreshList variant replaces listInfo before
 * calling ListSlots.Refresh, because the row callbacks read it while the wrap content redraws.
 * After each refresh, the count label and the sell and extend buttons are updated from the
 * inventory manager's sell mode.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class InvenCardListPanel : MonoBehaviour
{
    public UILabel LblSort;
    public UILabel LblCount;
    public UILabel LblChoiceSellBtn;
    public UILabel LblSellAllBtn;
    public UISprite SprSort;
    public UISprite SprSellOff;
    public UISprite SprSellAllOff;
    public UISprite SprExtendBtn;
    public UISprite SprSellSelectBtn;
    public UISprite SprSellAllBtn;
    public InvenSortBtnLine LineAscending;
    public InvenSortBtnLine LineDescending;
    public UIWrapContent ListSlots;

    /// <summary>
    /// Snapshot from the last refresh (cards, slot mode, unlocked slot count, active popup) that
    /// the row callbacks read; every RefreshList overload replaces it.
    /// </summary>
    private InvenCardListInfo listInfo;

    public GameObject GoDropMenu;
    /// <summary>
    /// Whether the sort drop-down is open; OnClickDropSort keeps GoDropMenu and the SprSort flip in
    /// step with it.
    /// </summary>
    private bool IsDropDown = false;

    /// <summary>
    /// Filter categories for the list; None only means no filter has been chosen yet, and Init
    /// turns it into All the first time the panel is shown.
    /// </summary>
    public enum TapState
    {
        None = 0,
        All,
        Weapon,
        Protect,
        Fire,
        Water,
        Wind,
        Ground,
    }
    private TapState TapMode;
    public TapState GetMode
    {
        get { return this.TapMode; }
    }

    GameObject ChildObj;

    InvenPanelManager InvenMng;
    [HideInInspector]
    public CardUpgradePopup CardUpgradeMng;
    [HideInInspector]
    public CardCombinePopup CardCombineMng;
    [HideInInspector]
    public bool IsCardUpradeMode { get { return CardUpgradeMng != null; } }
    [HideInInspector]
    public bool IsCardCombineMode { get { return CardCombineMng != null; } }

    /// <summary>
    /// Caches the PanelObj child on the first call and shows or hides it. On show it applies the
    /// current filter (All if none yet) through InitStateForce, which rebuilds the list even when
    /// the filter is unchanged.
    /// </summary>
    public void Init( InvenPanelManager invenMng, bool isEnable )
    {
        InvenMng = invenMng;

        if( ChildObj == null )
        	ChildObj = this.transform.FindChild("PanelObj").gameObject;
        
        ChildObj.SetActive( isEnable );

        if ( isEnable )
        {
            InitStateForce(TapMode == TapState.None ? TapState.All : TapMode );

            // Syncs the ascending and descending order lines with the saved sort order.
            SetOrderBtnLabel();
        }
    }

    /// <summary>
    /// Public entry for changing the filter; picking the filter that is already active does
    /// nothing, so the list, sell mode and drop-down stay as they are.
    /// </summary>
    public void InitState( TapState state )
    {
        if( TapMode == state )
            return;

        InitStateForce( state );
    }

    /// <summary>
    /// Sets the filter and updates the sort label from the text table. It then closes the drop-down
    /// and leaves sell mode before refreshing, so the rebuilt slots and the buttons set by
    /// RefreshList both reflect the non-sell state.
    /// </summary>
    private void InitStateForce( TapState state )
    {
        TapMode = state;

        // TapState.None has no case, so the label keeps its previous text.
        if ( LblSort )
        {
            switch( TapMode )
            {
            case TapState.All:      LblSort.text = TableHelper.GetText(50030); break;
            case TapState.Weapon:   LblSort.text = TableHelper.GetText(50031); break;
            case TapState.Protect:  LblSort.text = TableHelper.GetText(50032); break;
            case TapState.Fire:     LblSort.text = TableHelper.GetText(50078); break;
            case TapState.Water:    LblSort.text = TableHelper.GetText(50079); break;
            case TapState.Wind:     LblSort.text = TableHelper.GetText(50081); break;
            case TapState.Ground:   LblSort.text = TableHelper.GetText(50080); break;
            }
        }

        OnClickDropSort( false );
        InvenMng.SetSellMode( false );
        RefreshList();
    }

    /// <summary>
    /// Chooses the list source by mode. The popup overloads build their own lists; otherwise the
    /// inventory's card list for the current filter is shown in Idle mode with the scroll reset.
    /// </summary>
    public void RefreshList()
    {
        if( IsCardUpradeMode )
        {
            RefreshList( CardUpgradeMng );
        }
        else if( IsCardCombineMode )
        {
            RefreshList( CardCombineMng );
        }
        else
        {
            List<ItemCard> list = Singleton<VData>.Instance.AvatarInvenMng.GetCardList( eINVENTORY.INVEN_CARD, TapMode );
            
            RefreshList( list
                        ,CardSlot.StateMode.Idle, true
                        );
        }
    }
    
    /// <summary>
    /// Rebuilds the grid for card upgrading, using every card of the current filter with
    /// UpgradeNoCheck as the base mode. It always resets the scroll and uses
    /// OnInitializeItemCardUpMode. Does nothing when no popup is given.
    /// </summary>
    public void RefreshList(CardUpgradePopup cardUpgradeMng)
    {
        if( cardUpgradeMng == null )
            return;

        List<ItemCard> list = Singleton<VData>.Instance.AvatarInvenMng.GetCardList( eINVENTORY.INVEN_CARD, TapMode );
        // invenCnt is the number of unlocked slots; it becomes listInfo.InvenLength, and slots
        // past it are drawn as locked.
        int invenCnt = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount( eINVENTORY.INVEN_CARD );
        // Rounds up to the next multiple of three strictly above invenCnt, so a row of locked
        // slots follows the unlocked ones: 10 gives 10+3-1 = 12, and 9 gives 9+3 = 12.
        int invenTargCnt = invenCnt % 3 == 0
                            ? invenCnt + 3
                            : invenCnt + 3 - (invenCnt % 3);
    
        // Keeps at least 9 slots (three rows) and at most the inventory maximum; for example, 12
        // with a maximum of 30 stays 12.
        int invenMaxCnt = Mathf.Clamp( invenTargCnt
                                     , 9
                                     , Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount( eINVENTORY.INVEN_CARD )
                                     );

        this.listInfo = new InvenCardListInfo( list
                                             , CardSlot.StateMode.UpgradeNoCheck
                                             , invenCnt
                                             , cardUpgradeMng
                                             , null
                                             );
    
        // Stops any spring motion on the parent scroll view so it does not pull the panel away
        // from the start position set next.
        if( null != this.ListSlots.transform.GetComponentInParent<UIScrollView>() )
        {
            this.ListSlots.transform.GetComponentInParent<UIScrollView>().DisableSpring();
        }

        // Moving the panel back to its start position and zeroing the clip offset scrolls the grid
        // back to the top.
        this.ListSlots.transform.parent.localPosition = new Vector3( -8.0f, -34.0f, 0.0f );
        this.ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;    
    
        this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItemCardUpMode);
        this.ListSlots.minIndex = 0;
        // The row count assumes three slots per row: 12 slots give rows 0 to 3.
        this.ListSlots.maxIndex = ( invenMaxCnt / 3 ) - 1;
        this.ListSlots.isRestrictWithinPanel = false;
        this.ListSlots.Refresh( true );
    
        SetInvenCountLbl();
        SetButtons();
    }

    /// <summary>
    /// Rebuilds the grid for card combining, using only the cards the combine popup accepts.
    /// CombineNoCheck is the base mode and OnInitializeItemCardCombineMode is the row callback.
    /// </summary>
    public void RefreshList(CardCombinePopup cardCombineMng)
    {
        if( cardCombineMng == null )
            return;

        List<ItemCard> list = Singleton<VData>.Instance.AvatarInvenMng.GetCardList( eINVENTORY.INVEN_CARD, TapMode );

        List<ItemCard> newList = new List<ItemCard>();

        for( int i = 0; i < list.Count; i++ )
        {
            // A card is dropped if its card-change row exists with change_Show_Bool false; cards
            // with no row are kept and face only the rarity/type test.
            Table_CARD_CHANGE Temptable = TableHelper.GetCardChangeData( list[i].CardRarity, list[i].CardType );
		
            if( Temptable != null )
            {
                if( !Temptable.change_Show_Bool )
                    continue;
            }

            // Keeps only cards that the popup reports as matching the combine target's rarity and
            // type.
            if( !cardCombineMng.EqulsTargetCardRarityType( list[i] ) )
                continue;

            newList.Add( list[i] );
        }

        // Capacity still comes from the whole card inventory, so after filtering, the slots
        // between newList's end and invenCnt show as Empty.
        int invenCnt = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount( eINVENTORY.INVEN_CARD );
        int invenTargCnt = invenCnt % 3 == 0
                            ? invenCnt + 3
                            : invenCnt + 3 - (invenCnt % 3);
    
        int invenMaxCnt = Mathf.Clamp( invenTargCnt
                                     , 9
                                     , Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount( eINVENTORY.INVEN_CARD )
                                     );

        this.listInfo = new InvenCardListInfo( newList
                                             , CardSlot.StateMode.CombineNoCheck
                                             , invenCnt
                                             , null
                                             , cardCombineMng
                                             );
    
        if( null != this.ListSlots.transform.GetComponentInParent<UIScrollView>() )
        {
            this.ListSlots.transform.GetComponentInParent<UIScrollView>().DisableSpring();
        }

        this.ListSlots.transform.parent.localPosition = new Vector3( -8.0f, -34.0f, 0.0f );
        this.ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;    
    
        this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItemCardCombineMode);
        this.ListSlots.minIndex = 0;
        this.ListSlots.maxIndex = ( invenMaxCnt / 3 ) - 1;
        this.ListSlots.isRestrictWithinPanel = false;
        this.ListSlots.Refresh( true );
    
        SetInvenCountLbl();
        SetButtons();
    }

    /// <summary>
    /// Row callback for upgrade mode. It maps each slot of the row to a card index and marks the
    /// target card and any chosen consume cards; all other cards keep UpgradeNoCheck.
    /// </summary>
    public void OnInitializeItemCardUpMode(GameObject go, int wrapIndex, int realIndex)
    {
        if( go == null )
            return;

        InvenCardLine invenLine = go.GetComponent<InvenCardLine>();
        if (null == invenLine)
            return;

        int slotIndex = 0;
        CardSlot.StateMode mode = this.listInfo.SlotMode;
        for (int i = 0; i < invenLine.GetSlots.Length; ++i)
        {
            mode = this.listInfo.SlotMode;

            // Flat card index of this slot; with 3 slots per line, row 2 slot 1 is card 7.
            slotIndex = invenLine.GetSlots.Length * realIndex + i;
            // Cards are tested before capacity, so a card is drawn even if its index is at or past
            // InvenLength.
            if (slotIndex < this.listInfo.CardList.Count)
            {
                // The target test comes first, so a card that is both the target and a consume
                // card is drawn as UpgradeTarget.
                if( listInfo.CardUpgradeMng.IsTargetCard( listInfo.CardList[ slotIndex ] ) )
                { 
                    mode = CardSlot.StateMode.UpgradeTarget;
                }
                else if( listInfo.CardUpgradeMng.ContainConsumeCard( listInfo.CardList[ slotIndex ] ) )
                {
                    mode = CardSlot.StateMode.UpgradeCheck;
                }
            }
            else if (slotIndex < this.listInfo.InvenLength)
            {
                mode = CardSlot.StateMode.Empty;
            }
            else
            {
                mode = CardSlot.StateMode.Lock;
            }

            // Slots past the card list get a null item together with Empty or Lock.
            ItemCard item = slotIndex < this.listInfo.CardList.Count ? this.listInfo.CardList[slotIndex] : null;
            invenLine.Init(i, item, mode);
        }
    }

    /// <summary>
    /// Row callback for combine mode. It repeats the list filter per card, so a list not built by
    /// the combine overload still shows unusable cards as Empty.
    /// </summary>
    public void OnInitializeItemCardCombineMode(GameObject go, int wrapIndex, int realIndex)
    {
        if( go == null )
            return;

        InvenCardLine invenLine = go.GetComponent<InvenCardLine>();
        if (null == invenLine)
            return;

        int slotIndex = 0;
        CardSlot.StateMode mode = listInfo.SlotMode;
        for (int i = 0; i < invenLine.GetSlots.Length; ++i)
        {
            mode = listInfo.SlotMode;

            slotIndex = invenLine.GetSlots.Length * realIndex + i;
            if (slotIndex < listInfo.CardList.Count)
            {
                Table_CARD_CHANGE Temptable = TableHelper.GetCardChangeData( listInfo.CardList[ slotIndex ].CardRarity, listInfo.CardList[ slotIndex ].CardType );
		
                if( Temptable != null && !Temptable.change_Show_Bool )
                {
                    mode = CardSlot.StateMode.Empty;
                }
                else if( !listInfo.CardCombineMng.EqulsTargetCardRarityType( listInfo.CardList[ slotIndex ] ) )
                {
                    mode = CardSlot.StateMode.Empty;
                }
                else if( listInfo.CardCombineMng.IsTargetCard( listInfo.CardList[ slotIndex ] ) )
                { 
                    mode = CardSlot.StateMode.CombineTarget;
                }
                else if( listInfo.CardCombineMng.ContainMaterialCard( listInfo.CardList[ slotIndex ] ) )
                {
                    mode = CardSlot.StateMode.CombineCheck;
                }
            }
            else if (slotIndex < listInfo.InvenLength)
            {
                mode = CardSlot.StateMode.Empty;
            }
            else
            {
                mode = CardSlot.StateMode.Lock;
            }

            ItemCard item = slotIndex < listInfo.CardList.Count ? listInfo.CardList[slotIndex] : null;
            invenLine.Init(i, item, mode);
        }
    }

    /// <summary>
    /// Row callback for the normal list. It dims cards outside the current filter, marks empty and
    /// locked slots, and shows check sprites on cards waiting to be sold.
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if( go == null )
            return;

        InvenCardLine invenLine = go.GetComponent<InvenCardLine>();
        if (null == invenLine)
            return;

        int slotIndex = 0;
        CardSlot.StateMode mode = listInfo.SlotMode;
        for (int i = 0; i < invenLine.GetSlots.Length; ++i)
        {
            mode = listInfo.SlotMode;

            slotIndex = invenLine.GetSlots.Length * realIndex + i;
            bool isTap = false;
            // Dimming is only decided for real cards in Idle mode; isTap marks a card whose
            // weapon/armor type or element differs from the active filter.
            if( slotIndex < listInfo.CardList.Count && mode == CardSlot.StateMode.Idle )
            { 
                if( TapMode != TapState.All )
                {
                    switch( TapMode )
                    { 
                    case TapState.All:
                        {
                        }
                        break;
                    case TapState.Weapon:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.card_Type != eCARD_TYPE.WEAPON_CARD )
                                isTap = true;
                        }
                        break;
                    case TapState.Protect:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.card_Type != eCARD_TYPE.ARMOR_CARD )
                                isTap = true;
                        }
                        break;
                    case TapState.Fire:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.element != eELEMENT.FIRE )
                                isTap = true;
                        }
                        break;
                    case TapState.Water:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.element != eELEMENT.WATER )
                                isTap = true;
                        }
                        break;
                    case TapState.Wind:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.element != eELEMENT.WIND )
                                isTap = true;
                        }
                        break;
                    case TapState.Ground:
                        {
                            if( listInfo.CardList[ slotIndex ].GetTableData.element != eELEMENT.GROUND )
                                isTap = true;
                        }
                        break;
                    }
                }
            }

            // Capacity is tested first, so Lock beats Empty, and only a real card can be Dim. For
            // example, with 10 cards and InvenLength 12, index 11 is Empty and index 12 is Lock.
            if (slotIndex >= listInfo.InvenLength)
            {
                mode = CardSlot.StateMode.Lock;
            }
            else if (slotIndex >= listInfo.CardList.Count)
            {
                mode = CardSlot.StateMode.Empty;
            }
            else if (isTap)
            {
                mode = CardSlot.StateMode.Dim;
            }
    
            ItemCard item = slotIndex < listInfo.CardList.Count ? listInfo.CardList[slotIndex] : null;
            // The slot is initialised first, and the sell check sprites are then turned on over
            // it.
            invenLine.Init(i, item, mode);

            // Empty slots pass a null item here too; check marks appear only for items in the sell
            // wait list while sell mode is on.
            if( InvenMng.IsSellMode && InvenMng.GetSellWaitList.Contains( item ) )
            {
                if( invenLine.GetSlots[ i ].SprCheck != null )
                    invenLine.GetSlots[ i ].SprCheck.gameObject.SetActive( true );
                if( invenLine.GetSlots[ i ].SprCheckBg != null )    
                    invenLine.GetSlots[ i ].SprCheckBg.gameObject.SetActive( true );
            }
        }
    }

    /// <summary>
    /// Shared rebuild for any card list. The popup fields override slotMode and the row callback,
    /// and isResetPosition decides whether the scroll goes back to the top or stays put.
    /// </summary>
    public void RefreshList(List<ItemCard> cardList, CardSlot.StateMode slotMode = CardSlot.StateMode.Idle, bool isResetPosition = true)
    {
        int invenCnt = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_CARD);
        int invenTargCnt = invenCnt % 3 == 0
                            ? invenCnt + 3
                            : invenCnt + 3 - (invenCnt % 3);
        int invenMaxCnt = Mathf.Clamp(
                                invenTargCnt, 
                                9,
                                Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.INVEN_CARD)
                              );

        // In upgrade or combine mode, the slotMode argument is ignored.
        if( IsCardUpradeMode )
        {
            this.listInfo = new InvenCardListInfo(cardList, CardSlot.StateMode.UpgradeNoCheck, invenCnt, CardUpgradeMng, null);
        }
        else if( IsCardCombineMode )
        {
            this.listInfo = new InvenCardListInfo(cardList, CardSlot.StateMode.CombineNoCheck, invenCnt, null, CardCombineMng);
        }
        else
        {
            this.listInfo = new InvenCardListInfo(cardList, slotMode, invenCnt, null, null);

        }

        if (IsCardUpradeMode)
        {
            this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItemCardUpMode);
        }
        else if (IsCardCombineMode)
        {
            this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItemCardCombineMode);
        }
        else
        {
            this.ListSlots.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItem);
        }

        this.ListSlots.minIndex = 0;
        this.ListSlots.maxIndex = ( invenMaxCnt / 3 ) - 1;

        this.ListSlots.isRestrictWithinPanel = false;

        // Without a reset, the panel position and clip offset are left untouched, so the view
        // stays where it was scrolled.
        if (isResetPosition)
        {
            if (null != this.ListSlots.transform.GetComponentInParent<UIScrollView>())
            {
                this.ListSlots.transform.GetComponentInParent<UIScrollView>().DisableSpring();
            }

            this.ListSlots.transform.parent.localPosition = new Vector3(-8.0f, -34.0f, 0.0f);
            this.ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;    
        }

        this.ListSlots.Refresh(isResetPosition);

        SetInvenCountLbl();
        SetButtons();
    }

    /// <summary>
    /// Shows used over unlocked card slots, such as "(7/12)".
    /// </summary>
    void SetInvenCountLbl() 
    {
        if( LblCount != null )
            LblCount.text = string.Format("({0}/{1})", Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemCount( eINVENTORY.INVEN_CARD )
                                                    , Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount( eINVENTORY.INVEN_CARD ));
    }

    /// <summary>
    /// Switches the sell button texts between their normal and sell-mode strings. The extend button
    /// is enabled only when the card inventory can grow and sell mode is off.
    /// </summary>
    public void SetButtons()
    {
        if ( this.LblChoiceSellBtn )
        {
            this.LblChoiceSellBtn.text = TableHelper.GetText( !InvenMng.IsSellMode ? 50097 : 50267 );
        }

        if ( this.LblSellAllBtn )
        {
            this.LblSellAllBtn.text = TableHelper.GetText( !InvenMng.IsSellMode ? 10308 : 50037 );
        }

        // 인벤토리 확장
        if ( this.SprExtendBtn )
        {
            bool isExtend = Singleton<VData>.Instance.AvatarInvenMng.CanExtendInven( eINVENTORY.INVEN_CARD ) && !InvenMng.IsSellMode;

            // The true argument includes inactive children, so every sprite of the button gets the
            // (104,104,104,255) color when disabled and white when enabled.
            foreach( UISprite spr in SprExtendBtn.GetComponentsInChildren<UISprite>( true ) )
            {
                spr.color = !isExtend ? GameUtility.GetColor( 104, 104, 104, 255 ) : Color.white;
            }

            // Disabling the collider stops clicks on the disabled button.
            if( SprExtendBtn.GetComponent<BoxCollider>() )
                SprExtendBtn.GetComponent<BoxCollider>().enabled = isExtend;
            
            if( !isExtend ) return;
        }
    }

    /// <summary>
    /// Shows or hides both sell "off" sprites together; both must be assigned.
    /// </summary>
    public void SetSellButtonDim( bool isDim )
    {
        SprSellOff.gameObject.SetActive( isDim );
        SprSellAllOff.gameObject.SetActive( isDim );
    }

    /// <summary>
    /// Same as the extend part of SetButtons, except the caller's flag replaces the sell-mode test.
    /// </summary>
    public void SetActiveExtendBtn( bool isActive )
    {
        bool isExtend = isActive && Singleton<VData>.Instance.AvatarInvenMng.CanExtendInven( eINVENTORY.INVEN_CARD );

        foreach( UISprite spr in SprExtendBtn.GetComponentsInChildren<UISprite>( true ) )
        {
            spr.color = !isExtend ? GameUtility.GetColor( 104, 104, 104, 255 ) : Color.white;
        }

        if( SprExtendBtn.GetComponent<BoxCollider>() )
            SprExtendBtn.GetComponent<BoxCollider>().enabled = isExtend;
    }

    /// <summary>
    /// Flips the manager's sell mode, plays sound effect 141, then updates the button texts and the
    /// extend button for the new mode.
    /// </summary>
    public void OnClickChoiceSell()
    {
        InvenMng.SetSellMode( !InvenMng.IsSellMode );

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 141, 1.0f );
    
        SetButtons();
    }


    /// <summary>
    /// Button handler that toggles the drop-down.
    /// </summary>
    public void OnClickDropSort()
    {
        OnClickDropSort( !IsDropDown );
    }

    /// <summary>
    /// Opens or closes the sort menu. The SprSort sprite is flipped horizontally while the menu is
    /// open, and the order lines are refreshed only when it opens.
    /// </summary>
    public void OnClickDropSort( bool isDropDown )
    {
        IsDropDown = isDropDown;

        if ( GoDropMenu )
            GoDropMenu.SetActive( IsDropDown );

        if ( SprSort )
            SprSort.flip = !IsDropDown ? UIBasicSprite.Flip.Nothing : UIBasicSprite.Flip.Horizontally;

        if( IsDropDown )
        {
            SetOrderBtnLabel();
        }
    }

    /// <summary>
    /// Reads the saved card sort order and marks exactly one of the two order lines as active.
    /// </summary>
    public void SetOrderBtnLabel()
    {
        bool isDescending = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderCard;

        if ( LineAscending )
            LineAscending.Init( !isDescending );

        if ( LineDescending )
            LineDescending.Init( isDescending );
    }
}
