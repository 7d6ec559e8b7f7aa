/// <summary>
/// Opens the social action popup for another hero as a UI sub-state and carries out the chosen
/// action. On enter it takes the target info from parameter 0 and asks the server for the relation
/// to that hero. The ResOtherHeroRelation reply builds the button mask and loads, parents and fills
/// the popup. The popup's button events come back through OnEvent, where each request becomes a
/// reliable server call (with the player's account and hero indices and the target's hero index) or
/// a chat message. A CloseFriendExplore event removes the state, and OnExit destroys the popup
/// object.
/// </summary>
public class FriendExploreState : UISubState_Base
{
    public FriendExploreInfo FriendExploreInfo;
    private UnityEngine.GameObject StateObj;
    private FriendExplorePopup FriendExploreObject;

    /// <summary>
    /// Loads the prefab only on first access and then reuses it; every access reparents the object
    /// under the NGUI3 panel and fetches the popup component again, and the result stays null if
    /// loading fails.
    /// </summary>
    private FriendExplorePopup CurFriendExploreObject
    {
        get
        {
            if (StateObj == null)
                StateObj = ResManager.LoadAndInstantiate("UI", "/Common/Friend/FriendExplore", false, true);

            if (StateObj != null)
            {
                GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform, false);
                FriendExploreObject = StateObj.GetComponent<FriendExplorePopup>();
            }

            return FriendExploreObject;
        }
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        this.OnInit();
    }


    /// <summary>
    /// The popup is not built here; it waits for the relation reply handled in
    /// ResOtherHeroRelation.
    /// </summary>
    public void OnInit()
    {
        // Parameter 0 must hold the target info; its HeroIndex identifies the hero to query.
        FriendExploreInfo = GetParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroRelation(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
                                        Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendExploreInfo.HeroIndex);
    }

    public override void OnExit()
    {
        base.OnExit();

        // Clearing the reference means a later access to CurFriendExploreObject loads a new
        // object.
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();

        // Shows or hides the popup along with the state without destroying it.
        if (StateObj != null)
            StateObj.SetActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if (StateObj != null)
            StateObj.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Null when the message is not an EventMessageEx; the handlers below read their parameters
        // from it.
        EventMessageEx eventMessage = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "ResOtherHeroRelation":
                ResOtherHeroRelation(eventMessage);
                break;
            case "CloseFriendExplore":
                SelfRemove(false);
                break;
            case "ReqFriendInformation":
                ReqInformation(eventMessage);
                break;
            case "ReqFriendWhisper":
                ReqFriendWhisper(eventMessage);
                break;
            case "ReqFriendAccept":
                ReqFriendAccept(eventMessage);
                break;
            case "ReqFriendRequest":
                ReqFriendRequest(eventMessage);
                break;
            case "ReqFriendRequestRelease":
                ReqFriendRequestRelease(eventMessage);
                break;
            case "ReqFriendBlock":
                ReqFriendBlock(eventMessage);
                break;
            case "ReqFriendBlockClear":
                ReqFriendBlockClear(eventMessage);
                break;
            case "ReqBattleRequest":
                ReqBattleRequest(eventMessage);
                break;
            case "ReqGuildInvite":
                ReqGuildInvite(eventMessage);
                break;
        }
    }

    private void ResOtherHeroRelation(EventMessageEx msgEx)
    {
        var param = msgEx.GetInParam<QuavaRen.COtherHeroRelation>(0);

        // Rebuilds the mask from zero so no bits survive from an earlier reply, then always adds
        // information and whisper before refining by relation. For example, not blocked, not
        // friends, a request already sent and a different guild give Information, Whisper,
        // FriendRequestRelease, FriendBlock and GuildInvite.
        FriendExploreInfo.ButtonMask = 0;
        FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.Information);          // 캐릭터 정보 확인
        FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.Whisper);             // 귓속말

        // Blocking takes priority: a blocked hero gets the unblock button in place of whisper, and
        // no friend or block buttons.
        if (param.m_isBlock)
        {
            FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.FriendBlockClear);      // 차단해제
            FriendExploreInfo.ButtonMask = GameUtility.SubBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.Whisper);          // 귓속말
        }
        else if (false == param.m_isFriend)      // 친구관계가 아님
        {
            // A received request takes precedence over a sent one, and with neither a plain
            // request button is shown; every non-friend who is not blocked is also offered the
            // block button.
            if (param.m_isFriendRequestReceive)
            {
                FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.FriendAccept);        // 친구수락
            }
            else if (param.m_isFriendRequestSend)
            {
                FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.FriendRequestRelease);    // 친구신청취소
            }
            else
            {
                FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.FriendRequest);        // 친구신청
            }

            FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.FriendBlock);       // 친구차단
        }

        // Checked independently of the block and friend branches.
        if (false == param.m_isGuild)       // 서로 다른 길드
        {
            FriendExploreInfo.ButtonMask = GameUtility.AddBit(FriendExploreInfo.ButtonMask, (int)FriendExploreButtonFlag.GuildInvite);        // 길드초대
        }

        // The first use creates the popup object, and the mask travels to it inside the info.
        CurFriendExploreObject.OnEnter(FriendExploreInfo);
    }

    private void ReqInformation(EventMessageEx msgEx)
    {
        // Uses the info carried by the event rather than this state's field.
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroInfo(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
                                        Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqFriendWhisper(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);
        // The state removes itself before routing to chat, so the popup closes on both paths.
        this.SelfRemove(false);

        // Inside a chat state, the existing chat switches to its whisper tab; anywhere else, the
        // chat panel opens in whisper mode. Both paths address the target by hero index and name.
        if (Parent is ChatState)
        {
            UIStateManager.SendEventMessage("OnClickChattingTabWhisper", new object[] { new ChatUserInfo(info.HeroIndex, info.Name) });
        }
        else
        {
            UIStateManager.SendEventMessage("OpenChattingPanel", new object[] { ChatAppear.Wisper, new ChatUserInfo(info.HeroIndex, info.Name) });
        }
    }

    private void ReqFriendAccept(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        // Like the block, unblock, request and cancel handlers, sends a reliable call to the
        // server with the player's account index, the player's hero index and the target's hero
        // index.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FriendRequestAccept(Nettention.Proud.HostID.HostID_Server,
                                         Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                         Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqFriendRequest(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FriendRequestSend(Nettention.Proud.HostID.HostID_Server,
                                         Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                         Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqFriendRequestRelease(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FriendRequestDelete(Nettention.Proud.HostID.HostID_Server,
                                         Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                         Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqFriendBlock(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroBlockAdd(Nettention.Proud.HostID.HostID_Server,
                                         Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                         Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqFriendBlockClear(EventMessageEx msgEx)
    {
        FriendExploreInfo info = msgEx.GetInParam<FriendExploreInfo>(0);

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroBlockDelete(Nettention.Proud.HostID.HostID_Server,
                                         Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                         Singleton<VData>.Instance.Player.index, info.HeroIndex);
    }

    private void ReqBattleRequest(EventMessageEx msgEx)
    {

    }

    private void ReqGuildInvite(EventMessageEx msgEx)
    {

    }
}
