/*
 * Shows the detail popup for one card as a UI sub-state. On entry it loads the popup prefab and
 * parents it under the second NGUI panel. It then sets dimming, offset, buttons and content
 * according to the appear mode in parameter 0; the meaning of parameters 1 and 2 depends on that
 * mode. While the state is active, event messages for closing, equipping, grade and star combo
 * picks, evolution and lock results are routed to the popup component, and an equip request is
 * sent to the server as a card move. On exit any pending equip mode is turned off before the
 * object is destroyed.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class CardDescriptionPopupState : UISubState_Base
{
    private GameObject StateObj = null;
    private CardDescriptionPopup CardPopup = null;
    /// <summary>
    /// Only the Album mode sets this, from parameter 2. It is passed on when the album area is
    /// opened, so it stays 0 for every other mode.
    /// </summary>
    private int AcquireMask = 0;

    public CardDescriptionPopupState() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        // CreateObejct must run first because InitPopup dereferences CardPopup, which CreateObejct
        // assigns from the instantiated object.
        CreateObejct();
        InitPopup(GetParam<CardDescPopupAppear>(0));
    }

    public override void OnExit()
    {
        base.OnExit();
        if (StateObj != null)
        {
            // Cancels equip-wait mode on the popup before its object is destroyed; CardPopup is
            // read here whenever StateObj is set.
            if(CardPopup.IsWaitEquip)
            {
                CardPopup.SetCardEquipMode(false);
            }

            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();
        if (StateObj != null)
        {
            StateObj.SetActive(true);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if (StateObj != null)
        {
            StateObj.SetActive(false);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        EventMessageEx msgEx = msg as EventMessageEx;
        string Msg = msg.Msg;

        // Messages are matched by exact string; any message not listed is ignored by this state
        // after the base class handles it.
        if(Msg != null)
        {
            switch(Msg)
            {
                case "OnClickCloseCardDescPopup":
                    {
                        CloseThisPopup(msgEx);
                    }
                    break;
                case "OpenCardAlbumArea":
                    {
                        // Hands the album area state type and the mask captured in Album mode to
                        // CloseAddPopup.
                        CloseAddPopup(typeof(CardAlbumAreaState), AcquireMask);
                    }
                    break;
                case "OnClickEquip":
                    {
                        // Removes this state only when the equip click came from a different popup
                        // instance than the one it owns; a click from its own popup leaves it
                        // open.
                        if (CardPopup != msgEx.GetInParam<CardDescriptionPopup>(0))
                        {
                            SelfRemove();
                        }
                    }
                    break;
                case "OnCallbackCardEvolution":
                    {
                        // Hides the popup's object after evolution but keeps the state and
                        // StateObj, so OnExit still destroys it later.
                        CardPopup.gameObject.SetActive(false);
                    }
                    break;
                case "RequestEquipCardToItem":
                    {
                        RequestEquipCardToItem(msgEx);
                    }
                    break;
                case "OnGradeComboListClick":
                    {
                        OnGradeComboClick(msgEx.GetInParam<UILabel>(0));
                    }
                    break;
                case "OnStarComboListClick":
                    {
                        OnStarComboClick(msgEx.GetInParam<UISprite>(0));
                    }
                    break;
                case "RES_CardLock":
                    {
                        // A lock result rebuilds the inventory buttons so they reflect the card's
                        // new lock state.
                        CardPopup.InitInvenButtons();
                    }
                    break;
            }
        }

    }

    private void OnGradeComboClick(UILabel spriteType)
    {
        try
        {
            // The clicked label's GameObject name is parsed as an eRARITY member name. A name that
            // matches no member throws, and the exception is logged with the grade left unchanged.
            eRARITY type = GameUtility.ParseEnum<eRARITY>(spriteType.name);
            CardPopup.OnGradeChange(type);
        }
        catch(System.Exception e)
        {
            Debug.LogError(e);
        }
    }

    private void OnStarComboClick(UISprite spriteType)
    {
        try
        {
            // The sprite's name must be a plain integer: a sprite named "3" calls OnStarChange(3),
            // while a non-numeric name throws FormatException, which is caught and logged.
            int star = int.Parse(spriteType.name);
            CardPopup.OnStarChange(star);
        }
        catch(System.Exception e)
        {
            Debug.LogError(e);
        }
    }

    private void CreateObejct()
    {
        // The prefab is loaded only when no instance exists yet; an existing StateObj is reused,
        // but it is re-parented and CardPopup is fetched again.
        if(StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI",  "Common/CardPopup/CardDescriptionPopup", false, true);
        }

        if(StateObj != null)
        {
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);
            
            CardPopup = StateObj.GetComponent<CardDescriptionPopup>();
        }
    }

    //전체 카드 팝업 초기화
    private void InitPopup(CardDescPopupAppear app)
    {
        // Every branch configures dim, offset and buttons first, then calls OnEnter with the card
        // and fills in the info. Parameter 1 is an ItemCard for Album and RollingNotice and a
        // CardSlot for every other mode.
        CardSlot slot = null;

        switch(app)
        {
            //카드 앨범화면
            case CardDescPopupAppear.Album:
                {
                    CardPopup.SetDim(true);
                    CardPopup.SetOffset(new Vector2(375.8f, -1.0f));
                    CardPopup.SetEtcEnable(false);
                    CardPopup.SetButtonEnable(false, false, false, false);
                    CardPopup.OnEnter(GetParam<ItemCard>(1));

                    CardPopup.SetAlbumInfo(GetParam<ItemCard>(1));
                    AcquireMask = GetParam<int>(2);
                    // The album view opens with the star display set to 1.
                    CardPopup.OnStarChange(1);
                }
                break;
            //인벤토리
            case CardDescPopupAppear.Inven:
                {
                    slot = GetParam<CardSlot>(1);
                    CardPopup.InvenMng = GetParam<InvenPanelManager>(2);
                    // The side is taken from the slot's world x. For example, x = -0.4 gives
                    // IsLeft true and offset 320 * (-1, 0) = (-320, 0), while x = 0.4 gives (320,
                    // 0).
                    CardPopup.IsLeft = slot.transform.position.x < 0.0f;

                    CardPopup.SetDim(true);
                    CardPopup.SetOffset(320.0f * (CardPopup.IsLeft ? Vector2.left : Vector2.right));
                    // The extra section is shown only when parameter 2 supplied an inventory
                    // manager.
                    CardPopup.SetEtcEnable(CardPopup.InvenMng != null);
                    CardPopup.OnEnter(slot.GetItemCard);
                    
                    CardPopup.SetBasicInfo(slot.GetItemCard);
                    // Inventory buttons are built last, after the card info is set; RES_CardLock
                    // rebuilds them the same way.
                    CardPopup.InitInvenButtons();
                }
                break;
            //친구 정보 상세보기
            case CardDescPopupAppear.FriendInfo:
                {
                    CardPopup.SetDim(true);
                    CardPopup.SetOffset(new Vector2(340.0f, 0.0f));
                    CardPopup.SetEtcEnable(false);
                    CardPopup.SetButtonEnable(false, false, false, false);
                    CardPopup.OnEnter(GetParam<CardSlot>(1).GetItemCard);
                    CardPopup.SetBasicInfo(GetParam<CardSlot>(1).GetItemCard);
                }
                break;
            case CardDescPopupAppear.RollingNotice:
                {
                    CardPopup.SetDim(true);
                    CardPopup.SetOffset(new Vector2(375.8f, -1.0f));
                    CardPopup.SetEtcEnable(false);
                    CardPopup.SetButtonEnable(false, false, false, false);
                    CardPopup.OnEnter(GetParam<ItemCard>(1));
                    CardPopup.SetBasicInfo(GetParam<ItemCard>(1));
                }
                break;
            case CardDescPopupAppear.ExchangeBuy:
                {
                    SetExchangeDescriptionForm();
                    CardPopup.SetExchangeButtonActive();
                }
                break;
            case CardDescPopupAppear.ExchangeSell:
                {
                    SetExchangeDescriptionForm();
                    // Adds the sell button wired to OnClickExchangeSellBtn. Its side uses IsLeft,
                    // which SetExchangeDescriptionForm has just set from the slot position.
                    CardPopup.SetButtonInfo4(50037, new EventDelegate.Callback(CardPopup.OnClickExchangeSellBtn), true, CardPopup.IsLeft, 141);
                }
                break;
            case CardDescPopupAppear.ExchangeHistory:
                {
                    SetExchangeDescriptionForm();
                }
                break;
            default:
                {
                    // ChapterInfo, RaidEnterPop and DungeonResult each pick their own dim and
                    // offset. Any other mode reaching here gets no SetDim or SetOffset call and
                    // keeps the popup's existing values.
                    slot = GetParam<CardSlot>(1);
                    CardPopup.SetEtcEnable(false);
                    CardPopup.SetButtonEnable(false, false, false, false);

                    if(app == CardDescPopupAppear.ChapterInfo)
                    {
                        CardPopup.SetDim(true);
                        CardPopup.SetOffset(Vector2.right * 320.0f);
                    }
                    else if(app == CardDescPopupAppear.RaidEnterPop)
                    {
                        // Raid entry uses the two-argument SetDim, unlike every other mode.
                        CardPopup.SetDim(true, true);
                        CardPopup.SetOffset(Vector2.right * 387.0f);
                    }
                    else if(app == CardDescPopupAppear.DungeonResult)
                    {
                        CardPopup.SetDim(true);
                        CardPopup.SetOffset(Vector2.left * 320.0f);
                    }

                    CardPopup.OnEnter(slot.GetItemCard);
                    CardPopup.SetBasicInfo(slot.GetItemCard);
                }
                break;             
        }
    }

    //카드 정보 팝업 닫기
    private void CloseThisPopup(EventMessageEx msgEx)
    {
        // Close events need an existing popup and a sender in parameter 0. This state is removed
        // only when the sender is its own popup, so close events from other popup instances are
        // ignored here.
        if(CardPopup == null || msgEx.IsInParam(0) == false)
        {
            return;
        }

        if(CardPopup == msgEx.GetInParam<CardDescriptionPopup>(0))
        {
            SelfRemove();
        }
    }

    private void RequestEquipCardToItem(EventMessageEx msgEx )
    {
        // Rejects the request when no card info is loaded, when the popup is on the left side, or
        // when no item index was sent; it plays a sound effect and sends nothing.
        if(CardPopup == null || CardPopup.CardUt == null || CardPopup.CardUt.CardInfo == null || CardPopup.IsLeft || msgEx.IsInParam(0) == false)
        {
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1f);
            return;
        }

        // Parameter 0 is unboxed as an int item index. The request moves the card with this
        // CardInfo.m_index from the Inventory container to the Equip container of that item, for
        // the current player.
        int itemIndex = (int)msgEx.InParams[0];
        InventoryNetProxy.SendPacket("REQ_CardMove",
                   HostID.HostID_Server,
                   RmiContext.ReliableSend,
                   Singleton<VData>.Instance.Player.index,
                   CardInventory.Inventory,
                   CardPopup.CardUt.CardInfo.m_index,
                   CardInventory.Equip,
                   itemIndex);
    }



    #region     거래소

    /// <summary>
    /// Shared layout for the three exchange modes. Parameter 1 must be a CardSlot. Only the fourth
    /// button is enabled, and the side-based offset follows the same rule as the inventory mode.
    /// </summary>
    private void SetExchangeDescriptionForm()
    {
        CardSlot slot = GetParam<CardSlot>(1);

        CardPopup.IsLeft = slot.transform.position.x < 0.0f;

        CardPopup.SetDim(true);
        CardPopup.SetOffset(320.0f * (CardPopup.IsLeft ? Vector2.left : Vector2.right));

        // 버튼
        CardPopup.SetButtonEnable(false, false, false, true);

        // 카드슬롯
        CardPopup.OnEnter(slot.GetItemCard);
        // OnEnter and SetBasicInfo run before the layout overrides below, so those overrides take
        // precedence over whatever the basic setup placed.
        CardPopup.SetBasicInfo(slot.GetItemCard);

        // 이름
        CardPopup.SetTitleName(slot.GetItemCard);

        // 상세보기 다른 거 감추기
        CardPopup.SetDimensions(0, 339);
        // Compact form: the card slot is moved and scaled to 70%, stats are shifted, story and
        // extras are hidden, and the frame drops its own name label because SetTitleName above
        // shows the name.
        CardPopup.SetCardSlotPos(new Vector3(234.0f, 110.0f));
        CardPopup.SetCardSlotScale(new Vector3(0.7f, 0.7f, 0.7f));
        CardPopup.SetStatsPos(new Vector3(0.0f, 29.0f));
        CardPopup.SetStoryEnable(false);
        CardPopup.SetEtcEnable(false);
        CardPopup.BasicFrame.SetActiveCardNameLabel(false);
        CardPopup.BasicFrame.SetFramePos(new Vector3(0.0f, 40.0f));
    }

    #endregion
}
