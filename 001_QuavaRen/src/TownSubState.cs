/*
 * The town's sub-panel sub-state. OnEnter loads the TownSubPanel prefab once and triggers the
 * first left popup slide; OnExit destroys it. OnActive and OnInactive show and hide it. SetParams
 * blocks closing until TownMainState.OnCloseSubTownPopup allows it again. OnEvent opens popups
 * parented to ParentStateType.TownSub through three wrapper helpers and updates badges on buttons
 * inside the sub panel. Messages with no case go to the emoticon and premium handlers.
 */
using UnityEngine;

public class TownSubState : UISubState_Base
{
    GameObject TownSubObj;
    TownSubManager TownSubManager;

    public TownSubState() : base() { }

    /// <summary>
    /// SubState에 파라미터 전달
    /// 플레이 중일 때만 호출되는 BaseState의 OnEnter와 달리 SubState의 경우 OnEnter 가 window blocking시에도 호출 됨
    /// </summary>
    /// <param name="stateParams"></param>
    public override void SetParams (params object[] stateParams)
    {
        base.SetParams(stateParams);

        SetPossibleClose(false);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (TownSubObj == null)
        {
            TownSubObj = ResManager.LoadAndInstantiate("UI", "/Town/Main/TownSubPanel", false, true);
            GameUtility.SetInstancingObject(TownSubObj, UIManager.getinstance.PanelNGUI1.transform, false);

            TownSubManager = TownSubObj.GetComponent<TownSubManager>();
            // Run once on creation, so the first slide plays and its finish callback sets the new
            // marker and arrow.
            TownSubManager.OnLeftPopupButtonClick();            
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        if (TownSubObj != null)
        {
            ResManager.Destroy(TownSubObj);
            TownSubObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();

        // Shows again the panel that OnInactive hid.
        if (TownSubObj != null)
            TownSubObj.SetActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();
        // Sets IsActive back to true after the base call, as TownMainState does, while the panel
        // itself is hidden below.
        IsActive = true;
        // 마을을 가렸다가 다시 보여줄 때 카메라 관련 패러미터 갱신에 대한 이슈 발생.
        // 마을 서브 팝업이나 카메라 제어권이 없는 팝업이 뜨면 일단 마을이 가려진 걸로 간주하고 mode를 true로 설정한다

        if (TownSubObj != null)
            TownSubObj.SetActive(false);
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
        // After the base runs, any FriendExploreState popup is removed.
        RemovePopup(typeof(FriendExploreState), false);
    }

    public override void OnBlockClosePopup()
    {
        base.OnBlockClosePopup();
        // Same quit prompt as TownMainState, but without the sound.
        UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // msgEx is null for a plain EventMessage; the default case passes it on anyway, and
        // OnEmoticonEvent returns early on null while OnPremiumEvent uses the untyped msg.
        EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OpenFriend":
                RES_FriendList(msgEx);
                break;
            case "OpenCraftPanel":
                SetMainParentPopup(typeof(ItemCraftState), msgEx.InParams);
                break;           
            case "OpenMission":
                SetSingleMainParentPopup(typeof(MissionState), msgEx.InParams);
                break;
            case "OpenCardAlbum":
                SetSingleMainParentPopup(typeof(CardAlbumState), msgEx.InParams);
                break;
            case "OpenExchangePanel":
                SetMainParentPopup(typeof(ExchangeMainState), msgEx.InParams);
                break;
            case "OpenAttendance":
                AddMainParentPopup(typeof(AttendanceState), msgEx.InParams);
                break;
            case "OpenAttendanceEvent":
                AddMainParentPopup(typeof(AttendanceEventState), msgEx.InParams);
                break;
            case "OpenRaidPopup":
                SetSingleMainParentPopup(typeof(RaidMainState), msgEx.InParams);
                break;
            case "OpenWorldmap":
                SetMainParentPopup(typeof(WorldmapState), msgEx.InParams);
                break;
            case "OpenChallengMapPopup":
                SetMainParentPopup(typeof(ChallengeModeSelectState), msgEx.InParams);
                break;
            case "NotiNewTownMainMenu":
                SetActiveMainNewNotiMain(msgEx.GetInParam<TownMainButton.ButtonType>(0), msgEx.GetInParam<bool>(1));
                break;
            case "NotiAttributeTownMainMenu":
                SetActiveMainAttributeNoti(msgEx.GetInParam<TownMainButton.ButtonType>(0), msgEx.GetInParam<bool>(1));
                break;
            case "NotiNewTownSubMenu":
                SetActiveSubNewNoti(msgEx.GetInParam<TownSubButton.ButtonType>(0), msgEx.GetInParam<bool>(1));
                break;
            default:
                OnEmoticonEvent(msgEx);
                OnPremiumEvent(msg);
                break;
        }
    }

    void RES_FriendList(EventMessageEx msgEx)
    {
        // Checks activeSelf, so the friend list will not open while OnInactive has hidden the
        // panel.
        if (TownSubObj != null && TownSubObj.gameObject.activeSelf == true)
        {
            SetSingleMainParentPopup(typeof(FriendState), msgEx.InParams);
        }
    }

    void OnEmoticonEvent(EventMessageEx msgEx)
    {
        if (msgEx == null)
        {
            return;
        }

        // Emoticon Init
        if (MonoSingleton<TownSubManager>.IsValid() && TownSubManager.GoEmoticonPopup != null && MonoSingletonWithCreate<EmotionManager>.Instance.GetEmotionPopup == null)
        {
            MonoSingletonWithCreate<EmotionManager>.Instance.Init(TownSubManager.GoEmoticonPopup);
        }

        if (msgEx.Msg == "OnClickEmoticonBtn")
        {
            MonoSingletonWithCreate<EmotionManager>.Instance.SwitchMode();
        }
        else if (msgEx.Msg.Contains("OnSelectEmoticonBtn_"))
        {
            // The ID is the rest of the message after every "OnSelectEmoticonBtn_" is removed;
            // "OnSelectEmoticonBtn_12" gives 12, and a non-numeric rest makes int.Parse throw.
            int id = int.Parse(msgEx.Msg.Replace("OnSelectEmoticonBtn_", string.Empty));
            MonoSingletonWithCreate<EmotionManager>.Instance.OnEmotion(id, Singleton<VData>.Instance.Player.index);
            // Refreshes the on/off buttons to match the emotion manager's popup state after the
            // emotion plays.
            TownSubManager.RenewalEmoticonButton();
        }
    }

    void OnPremiumEvent(EventMessage msg)
    {
        if (msg.Msg == "OnClickPremiumIcon")
        {
            // The premium icon toggles the stat frame, and the close message always hides it.
            TownSubManager.TogglePremiumStatFrame();
        }
        else if (msg.Msg == "ClosePremiumStatFrame")
        {
            TownSubManager.SetEnablePremiumStatFrame(false);
        }
    }

    /// <summary>
    /// These three wrappers fix the parent to ParentStateType.TownSub, so callers pass only the
    /// popup type and its parameters.
    /// </summary>
    public void SetMainParentPopup(System.Type type, params object[] nextParams)
    {
        RecursiveSetParentPopup(ParentStateType.TownSub, type, nextParams);
    }

    public void SetSingleMainParentPopup(System.Type type, params object[] nextParams)
    {
        RecursiveSetParentSinglePopup(ParentStateType.TownSub, type, nextParams);
    }

    public void AddMainParentPopup(System.Type type, params object[] nextParams)
    {
        RecursiveAddParentPopup(ParentStateType.TownSub, type, nextParams);
    }

    void SetActiveMainNewNotiMain(TownMainButton.ButtonType type, bool isActive)
    {
        if (TownSubObj == null)
        {
            return;
        }
        // Looks for TownMainButtons inside the sub panel; TownMainState handles the same message
        // for the main panel, so a matching button in either panel gets updated.
        TownMainButton[] buttons = TownSubObj.GetComponentsInChildren<TownMainButton>(true);
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].buttonType == type)
            {
                buttons[i].ChangeNewIconActive(isActive);
                break;
            }
        }
    }

    void SetActiveMainAttributeNoti(TownMainButton.ButtonType type, bool isActive)
    {
        if (TownSubObj == null)
        {
            return;
        }
        // Only the first button of the matching type changes, and inactive buttons are included in
        // the search.
        TownMainButton[] buttons = TownSubObj.GetComponentsInChildren<TownMainButton>(true);
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].buttonType == type)
            {
                buttons[i].ChangeAttributeNotiActive(isActive);
                break;
            }
        }
    }

    void SetActiveSubNewNoti(TownSubButton.ButtonType type, bool isActive)
    {
        if (TownSubObj == null)
        {
            return;
        }
        TownSubButton[] buttons = TownSubObj.GetComponentsInChildren<TownSubButton>(true);
        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].buttonType == type)
            {
                // Goes through TownSubButton's override, which also refreshes TownSubManager's
                // combined new marker.
                buttons[i].ChangeNewIconActive(isActive);
                break;
            }
        }
    }
}
