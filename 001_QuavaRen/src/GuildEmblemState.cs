/*
 * Runs the guild emblem auction tab, switching between the current week's and the past week's
 * auction. ReqEmblemType remembers which week was last requested, so the shared
 * RES_GuildEmblemAuctionList response redraws the matching view, and a finished bid reloads the
 * current list. OnEvent hands each message to the tab, bid, reward and guild-info handlers in
 * turn, stopping at the first that claims it. The guild-info handlers open another guild's member
 * list over the auction list, and RestoreList puts the auction view back.
 */
using QuavaRen;
using Nettention.Proud;

public class GuildEmblemState : GuildBaseState
{
    /// <summary>
    /// This is the week last requested from the server. Init starts it at Now, and it decides which
    /// view the list response and RestoreList draw.
    /// </summary>
    GuildEmblemWeekType ReqEmblemType;

    #region Override

    public GuildEmblemState() : base() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        Init();
    }

    protected void Init()
    {
        ReqEmblemType = GuildEmblemWeekType.Now;

        MainWnd.Tabs.SetCurTab(GuildTabType.Emblem);

        // The first view is drawn from data GuildStateManager already holds; no list request is
        // sent here.
        OnClickNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (TabMessages(msg)) return;
        if (BidMessgaes(msg)) return;
        if (RewardMessgaes(msg)) return;
        if (GuildInfoMessages(msg)) return;
    }    
    #endregion Override

    bool TabMessages(EventMessage msg)
    {
        switch (msg.Msg)
        {
            // The assignment inside the call records the week before the request goes out, so the
            // response handler knows which view to draw.
            case "ClickOffCur": GuildStateManager.SendReqEmblemAuctionList(ReqEmblemType = GuildEmblemWeekType.Now); break;
            case "ClickOffLast": GuildStateManager.SendReqEmblemAuctionList(ReqEmblemType = GuildEmblemWeekType.Past); break;
            // Refresh re-requests whichever week is currently recorded.
            case "ClickReflash": GuildStateManager.SendReqEmblemAuctionList(ReqEmblemType); break;
            case "RES_GuildEmblemAuctionList":
                if (ReqEmblemType == GuildEmblemWeekType.Past) OnClickPast();
                else OnClickNow();
                break;
            default: return false;
        }
        return true;
    }

    void OnClickNow()
    {
        var weekType = GuildEmblemWeekType.Now;
        var curInfo = GuildStateManager.Instance.GetInfoEmblermType(weekType);

        SetLeftFrameBtns(true, true);
        // When the current auction's state is BLIOND, a text board replaces the bidding guild
        // list.
        if (curInfo != null && curInfo.m_auction_state == EmblemAuctionState.BLIOND)
        {
            MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.Board);
            MainWnd.LeftFrames.ListFrame.Board.text = TableHelper.GetText(1380);
        }
        else
        {
            MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.BidEmblemGuildList);
            MainWnd.LeftFrames.ListFrame.BidEmblemGuildList.SetListInfo(GuildStateManager.Instance.GetListEmblermType(weekType));
        }

        var hasGold = GuildStateManager.Instance.GuildGold > 0;
        var isMaster = GuildStateManager.Instance.IsMaster;
        MainWnd.RightFrames.SetType(GuildRightFrameType.EmblemCur);
        MainWnd.RightFrames.EmblemCurFrame.Set(curInfo);
        // Bidding is enabled only for a guild master whose guild gold is above zero.
        MainWnd.RightFrames.EmblemCurFrame.BidBtn.SetSwitch(!hasGold ? false : isMaster);
    }
    
    void SetLeftFrameBtns(bool cur, bool toggle)
    {
        var isJoined = GuildStateManager.Instance.IsJoined;
        var curBtn = GuildLeftBtnType.CurBtn;
        var lastBtn = GuildLeftBtnType.LastBtn;
        var sortType = toggle ? GuildLeftBtnType.SortBox : GuildLeftBtnType.None;

        MainWnd.LeftFrames.BtnFrame.SetType(curBtn | lastBtn | sortType);
        // The chosen week button is toggled on only when toggle is true and the player has joined
        // a guild. Passing toggle false also drops the sort box.
        MainWnd.LeftFrames.BtnFrame.SetToggle(cur ? curBtn : lastBtn, toggle & isJoined);
    }

    void OnClickPast()
    {
        var weekType = GuildEmblemWeekType.Past;

        SetLeftFrameBtns(false, true);

        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.BidEmblemGuildList);
        MainWnd.LeftFrames.ListFrame.BidEmblemGuildList.SetListInfo(GuildStateManager.Instance.GetListEmblermType(weekType));

        MainWnd.RightFrames.SetType(GuildRightFrameType.EmblemLast);
        var info = GuildStateManager.Instance.GetInfoEmblermType(weekType);
        MainWnd.RightFrames.EmblemLastFrame.Set(info);
        // The past week cannot be bid on. Its reward button is on only while the past auction's
        // reward state is REWARD.
        MainWnd.RightFrames.EmblemLastFrame.BidBtn.SetSwitch(false);
        MainWnd.RightFrames.EmblemLastFrame.RewardBtn.SetSwitch(IsPossibleReceivedReward(info));
    }


    bool IsPossibleReceivedReward(CGuildAuctionInfo info)
    {
        return info != null && info.m_reward == EmblemAuctionRewardState.REWARD;
    }

    bool BidMessgaes(EventMessage msg)
    {
        switch (msg.Msg)
        {
            case "ClickBid": CloseAddPopup(typeof(GuildBiddingPopupState), typeof(GuildBiddingPopupState)); break;
            case "RES_GuildEmblemAuction": RefreshRank(); break;
            default: return false;
        }     
        return true;
    }

    void RefreshRank()
    {
        // After a bid, only the current week is reloaded. While the past week is shown, nothing is
        // requested.
        if (ReqEmblemType == GuildEmblemWeekType.Now) GuildStateManager.SendReqEmblemAuctionList(ReqEmblemType = GuildEmblemWeekType.Now);
    }
    bool RewardMessgaes(EventMessage msg)
    {
        switch (msg.Msg)
        {
            case "ClickRewardInfo": OnClickRewardInfo(); break;
            case "ClickReqReward": SendReqGuildEmblemAuctionReward(); break;
            case "RES_GuildEmblemAuctionReward": ResGuildEmblemAuctionReward(); break;
            default: return false;
        }   
        return true;
    }

    void OnClickRewardInfo()
    {
        // Reward info keeps the current-week button selected but without toggle or sort box, shows
        // the rank reward table on the left, and disables both bid buttons.
        SetLeftFrameBtns(true, false);
        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.BidEmblemRewardList);

        var rankRewards = new System.Collections.Generic.List<Table_GUILD_EMBLEM_RANK>();
        var rankTable = TableManager.Get<Table_GUILD_EMBLEM_RANK>();
        while (rankTable.MoveNext()) rankRewards.Add((Table_GUILD_EMBLEM_RANK)rankTable.Current.Value);
        MainWnd.LeftFrames.ListFrame.BidEmblemRewardList.SetListInfo(rankRewards);

        MainWnd.RightFrames.EmblemCurFrame.BidBtn.SetSwitch(false);
        MainWnd.RightFrames.EmblemLastFrame.BidBtn.SetSwitch(false);
    }
    void SendReqGuildEmblemAuctionReward()
    {
        // Claims this guild's reward for the past week's auction. The server answers with
        // RES_GuildEmblemAuctionReward.
        NetworkManager.Instance.Battle.Proxy.REQ_GuildEmblemAuctionReward(
            HostID.HostID_Server,
            RmiContext.ReliableSend,
            VData.Instance.Player.accountIndex,
            VData.Instance.Player.index,
            GuildStateManager.Instance.GuildID,
            GuildStateManager.Instance.GetWeekEmblermType(GuildEmblemWeekType.Past));
    }

   void ResGuildEmblemAuctionReward()
   {
        UIManager.getinstance.AlertPopupState(TableHelper.GetText(1388), AlertPopupScript.BUTTONTYPE.OK);    

        var info = GuildStateManager.Instance.GetInfoEmblermType(GuildEmblemWeekType.Past);
        // After the claim, the reward button follows the past auction's reward state again.
        MainWnd.RightFrames.EmblemLastFrame.RewardBtn.SetSwitch(IsPossibleReceivedReward(info));
   }

    bool GuildInfoMessages(EventMessage msg)
    {
        switch (msg.Msg)
        {
            case "ClickMemberInfo":
                // ClickMemberInfo must arrive as an EventMessageEx whose first parameter is the
                // member's CGuildHeroInfo.
                var info = (msg as EventMessageEx).GetInParam<CGuildHeroInfo>(0);
                GuildJoinedState.SendReqMemberInfo(info);
                break;
            case "RES_GuildInfo": ResGuildInfo(msg as EventMessageEx); break;
            case "RES_GuildMembers": ResGuildMembers(); break;
            case "ClickCloseGuild": RestoreList(); break;
            default: return false;
        }
        return true;
    }

    void ResGuildInfo(EventMessageEx msgEx)
    {
        // When IsReqMyGuildInfo is set, this response is ignored here. Otherwise the received
        // guild is stored and its members are requested, which leads to RES_GuildMembers.
        if (!GuildStateManager.Instance.IsReqMyGuildInfo)
        {
            var other = msgEx.GetInParam<CGuildInfo>(0);
            if (other != null)
            {
                GuildStateManager.Instance.SetGuildInfo(other);
                GuildSearchState.SendReqGuildMemgers(other.m_guildID);
            }
        }
    }

    void ResGuildMembers()
    {
        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.BidEmblemGuildMemberList);
        // The inquired guild's members replace the auction list, and the info frame with a close
        // button covers both emblem frames.
        MainWnd.LeftFrames.ListFrame.BidEmblemGuildMemberList.SetListInfo(GuildStateManager.Instance.InquireMemberList, false, true);

        MainWnd.RightFrames.InfoFrame.SetType(GuildInfoType.CloseBtn);
        MainWnd.RightFrames.InfoFrame.gameObject.SetActive(true);
        MainWnd.RightFrames.EmblemCurFrame.gameObject.SetActive(false);
        MainWnd.RightFrames.EmblemLastFrame.gameObject.SetActive(false);

        MainWnd.Tabs.SetTabBg(false);
    } 

    void RestoreList()
    {
        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.BidEmblemGuildList);

        MainWnd.RightFrames.InfoFrame.gameObject.SetActive(false);
        // Only the frame matching the last requested week is shown again.
        MainWnd.RightFrames.EmblemCurFrame.gameObject.SetActive(ReqEmblemType == GuildEmblemWeekType.Now);
        MainWnd.RightFrames.EmblemLastFrame.gameObject.SetActive(ReqEmblemType == GuildEmblemWeekType.Past);

        MainWnd.Tabs.SetTabBg(true);
    }
}
