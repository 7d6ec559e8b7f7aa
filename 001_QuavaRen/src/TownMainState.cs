/*
 * Shows the town's main screen as a UI sub-state. OnEnter opens the TownSubState popup, loads the
 * TownMainPanel prefab once and caches its TownMainManager. OnActive and OnInactive switch that
 * manager's mode and touch input on and off as the town is uncovered or covered. OnEvent turns
 * named messages into popups parented to ParentStateType.TownMain, or into panel refreshes and
 * button badge changes. Handlers that call TownMainManager directly need OnEnter to have run
 * first, while the badge setters just return when no panel is loaded.
 */
using UnityEngine;

public class TownMainState : UISubState_Base
{
    GameObject TownMainPanelObj;
    TownMainManager TownMainManager;
    UISubState_Base TownSubState;

    public TownMainState() : base()
    {
    }

    /// <summary>
    /// SubState에 파라미터 전달
    /// 플레이 중일 때만 호출되는 BaseState의 OnEnter와 달리 SubState의 경우 OnEnter 가 window blocking시에도 호출 됨
    /// </summary>
    /// <param name="stateParams"></param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // 마을에서는 이전 팝업으로 바로 가기가 액션포인트 fx를 재생시키는 버그가 있다.
        // 사양결정까지는 이전 팝업이 없도록 설정
        SetPossibleClose(false);
    }

    /// <summary>
    /// True when either the inventory items or the cards hold a new-item notification; the result
    /// drives the EQUIP button's new badge.
    /// </summary>
    bool IsNewItemOrCard()
    {
        return Singleton<VData>.Instance.AvatarInvenMng.ContainNewNotiInvenItem() || Singleton<VData>.Instance.AvatarInvenMng.ContainNewNotiInvenCard();
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Runs on every OnEnter, and the reference is kept so that OnCloseSubTownPopup can later
        // allow that popup to close.
        TownSubState = SetPopup(typeof(TownSubState));


        // The panel is built only when none is loaded, and OnExit clears the field, so entering
        // again after an exit loads a fresh panel.
        if (TownMainPanelObj == null)
        {
            TownMainPanelObj = ResManager.LoadAndInstantiate("UI", "/Town/Main/TownMainPanel", false, true);
            GameUtility.SetInstancingObject(TownMainPanelObj, UIManager.getinstance.PanelNGUI1.transform, false);

            TownMainManager = TownMainPanelObj.GetComponent<TownMainManager>();
            // Starts in the uncovered mode, the same value OnActive sets; OnInactive switches it
            // to true.
            TownMainManager.ChangeMode(false);
        }
        // Refreshes the action point display on every enter, whether or not the panel was just
        // created.
        TownMainManager.TownMenuActionPoint.OnReflash();
        SetActiveNewNoti(TownMainButton.ButtonType.EQUIP, IsNewItemOrCard());

        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LogScreen("Town");
    }

    public override void OnExit()
    {
        base.OnExit();

        if (TownMainPanelObj != null)
        {
            ResManager.Destroy(TownMainPanelObj);
            TownMainPanelObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();
        // Guarded because OnActive may run while no panel has been loaded.
        if (TownMainManager != null)
            TownMainManager.ChangeMode(false);

        SetActiveNewNoti(TownMainButton.ButtonType.EQUIP, IsNewItemOrCard());

        // The touch input instance is only used when one already exists; frame updates stop in
        // OnInactive and resume here.
        if (SingletonDontCreate<TouchInputManager>.IsValid())
            SingletonDontCreate<TouchInputManager>.Instance.SetUpdate(true);

        // Sends whether the inventory is full to the EQUIP button; this state handles that message
        // name in OnEvent through SetActiveAttributeNoti.
        UIStateManager.SendEventMessage("NotiAttributeTownMainMenu", TownMainButton.ButtonType.EQUIP, Singleton<VData>.Instance.AvatarInvenMng.IsInvenFull());
    }

    public override void OnInactive()
    {
        base.OnInactive();
        // Sets IsActive back to true after the base call, so the state still counts as active
        // while it is covered.
        IsActive = true;
        if (TownMainManager != null)
            TownMainManager.ChangeMode(true);

        // 마을을 가렸다가 다시 보여줄 때 카메라 관련 패러미터 갱신에 대한 이슈 발생.
        // 마을 서브 팝업이나 카메라 제어권이 없는 팝업이 뜨면 일단 마을이 가려진 걸로 간주하고 mode를 true로 설정한다

        if (SingletonDontCreate<TouchInputManager>.IsValid())
            SingletonDontCreate<TouchInputManager>.Instance.SetUpdate(false);
    }

    /// <summary>
    /// 팝업 스택들 중에 type에 해당하는 팝업을 찾아내어 가장 상위로 나오도록 함.
    /// 해당 type이 없을 경우 새로 생성되고, 연결된 항목(팝업link)을 삭제함.
    /// instance객체가 null일 경우에만 실행됨.
    /// </summary>
    /// <param name="popup"></param>
    public override void SetNextPopup(UISubState_Base popup)
    {
        base.SetNextPopup(popup);
    }

    public override void OnBlockClosePopup()
    {
        base.OnBlockClosePopup();

        // Plays a sound, then opens a yes/no alert with table text and passes
        // ApplicationManager.Quit as its callback.
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1.0f);
        UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // The as cast gives null for a plain EventMessage; the cases that read parameters or
        // InParams expect an EventMessageEx.
        EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OpenShop":
                // Every popup opened here is parented to ParentStateType.TownMain; shop, mail and
                // guild use the single-popup helper, options the add helper, inventory and skills
                // the set helper.
                RecursiveSetParentSinglePopup(ParentStateType.TownMain, typeof(ShopPanelState), msgEx.InParams);
                break;

            case "OpenMail":
                RecursiveSetParentSinglePopup(ParentStateType.TownMain, typeof(MailState), msgEx.InParams);
                break;

            case "OpenGameOption":
                RecursiveAddParentPopup(ParentStateType.TownMain, typeof(GameOptionState), msgEx.InParams);
                break;

            case "OpenInventory":
                RecursiveSetParentPopup(ParentStateType.TownMain, typeof(InventoryState), msgEx.InParams);
                break;            

            case "OpenSkillPanel":
                RecursiveSetParentPopup(ParentStateType.TownMain, typeof(SkillPanelState), msgEx.InParams);
                break;

            case "OpenGuildPopup":
                RecursiveSetParentSinglePopup(ParentStateType.TownMain, typeof(GuildMainState), typeof(GuildMainState), msgEx.InParams);
                break;

            case "UpdateUserInfo":
                // These panel updates call TownMainManager without a null check, so they need
                // OnEnter to have loaded the panel.
                TownMainManager.UpdateUser();
                break;

            case "UpdateGoodsText":
                TownMainManager.UpdateGoods();
                break;

            case "SetTownModeTitleText":
                TownMainManager.UpdateTitle(msgEx.GetInParam<string>(0));
                break;

            case "SetTownReturnButtonEventMessage":
                TownMainManager.UpdateButtonMessage(msgEx.GetInParam<string>(0));
                break;

            case "NotiChargeActionPoint":
                {
                    TownMainManager.TownMenuActionPoint.OnReflash();
                }
                break;

            case "NotiNewTownMainMenu":
                SetActiveNewNoti(msgEx.GetInParam<TownMainButton.ButtonType>(0), msgEx.GetInParam<bool>(1));
                break;

            case "NotiNewChatTab":
                // The chat badge comes from ChatManager.IsNewTab rather than from a message
                // parameter.
                SetActiveNewNoti(TownMainButton.ButtonType.Chat, MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab());
                break;

            case "NotiAttributeTownMainMenu":
                SetActiveAttributeNoti(msgEx.GetInParam<TownMainButton.ButtonType>(0), msgEx.GetInParam<bool>(1));
                break;

            case "InitAvatarMonthlyInfo":
                MonoSingleton<TownSubManager>.Instance.InitPremiumFrame();
                break;
        }
    }

    /// <summary>
    /// Searches every TownMainButton under the panel, inactive ones included, and changes only the
    /// first one whose type matches; it does nothing when no panel is loaded.
    /// </summary>
    void SetActiveAttributeNoti (TownMainButton.ButtonType type, bool isActive)
    {
        if(TownMainPanelObj == null)
        {
            return;
        }
        TownMainButton[] buttons = TownMainPanelObj.GetComponentsInChildren<TownMainButton>(true);
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].buttonType == type)
            {
                buttons[i].ChangeAttributeNotiActive(isActive);
                break;
            }
        }
    }

    //기능 추가 시, NoticeManager에서
    //마을화면에서 버튼리스트에 보여줄 gameObject, 카테고리 명을 하위에 추가해야함
    //기능 추가 시, MenuNoticeManager에서
    //MENU에 해당하는 해당 Type이 여기 Type이랑 맞아야함
    void SetActiveNewNoti(TownMainButton.ButtonType type, bool isActive)
    {
        if (TownMainPanelObj == null)
        {
            return;
        }

        // Same search as SetActiveAttributeNoti, but it switches the new icon instead of the
        // attribute marker.
        TownMainButton[] buttons = TownMainPanelObj.GetComponentsInChildren<TownMainButton>(true);
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].buttonType == type)
            {
                buttons[i].ChangeNewIconActive(isActive);
                break;
            }
        }
    }

    public void OnCloseSubTownPopup()
    {
        // Undoes the SetPossibleClose(false) that TownSubState applies in its SetParams.
        if (TownSubState != null)
        {
            TownSubState.SetPossibleClose(true);
        }             
    }
}
