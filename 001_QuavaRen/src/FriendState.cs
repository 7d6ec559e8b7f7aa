/*
 * A UI sub-state that owns the friend panel. It instantiates the FriendManager prefab, turns event
 * messages into server requests, and turns server responses into list updates. Click messages send
 * one list request per tab; the matching Res handler stores the received data in FriendData and
 * calls FriendManager.OnEnter with that tab, so the visible tab changes only when the response
 * arrives. Per-friend actions remember their target in FriendHeroInfoMemory when the Req is sent,
 * and the later Res handler removes that entry and clears it, so each of those Res handlers relies
 * on its Req having come first. OnExit destroys the panel, and OnActive and OnInactive show and
 * hide it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;

/// <summary>
/// [상태] 친구창
/// </summary>
public class FriendState : UISubState_Base
{
    GameObject StateObj = null;
    FriendManager FriendMng = null;
    CFriend FriendData = null;

    /// <summary>
    /// Target of the last per-friend request, kept until its response arrives and cleared by the
    /// Res handler.
    /// </summary>
    CFriendInfo FriendHeroInfoMemory = null;
    /// <summary>
    /// Kept so OnActive can resend the title after another state has changed it.
    /// </summary>
    string TitleStr = string.Empty;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Index 0 must hold the friend list and index 1 the daily gift count; if either is missing
        // FriendData stays null and OnEnter removes the state.
        if (GameUtility.OutOfRange(0, StateParams))
        {
            Debug.LogError("List<QuavaRen.CUserFriend> Is OutOfRange // Index : 0");
            return;
        }

        if (GameUtility.OutOfRange(1, StateParams))
        {
            Debug.LogError("(int)StateParams Is OutOfRange // Index : 1");
            return;
        }

        FriendData = StateParams[0] as List<CUserFriend>;
        FriendUtil.FriendGiftDailyCount = (int)StateParams[1];
    }

    public override void SetOpen(params object[] stateParams)
    {
        base.SetOpen(stateParams);

        // Replays the open parameters as a ResFriendList event, which OnEvent routes to
        // ResFriendList to read the list at index 0 and the count at index 1.
        UIStateManager.SendEventMessage("ResFriendList", stateParams);
    }

    #region 구현
    public override void OnEnter()
    {
        base.OnEnter();

        if (FriendData == null)
        {
            // Without data there is nothing to show, so the state removes itself instead of
            // building the panel.
            SelfRemove(false);
            return;
        }

        CreateObejct();
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            // The panel is destroyed and the reference cleared, so a later CreateObejct loads a
            // new one.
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

        if (!string.IsNullOrEmpty(TitleStr))
        {
            // Restores this state's title when it becomes active again.
            UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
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
    #endregion




    protected void CreateObejct()
    {
        if (StateObj == null)
        {
            // Loaded only once; a second call reuses the panel already created.
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/Friend/FriendPanel");
        }

        if (StateObj != null)
        {
            // Puts the panel under PanelNGUI1 before the manager is fetched and filled.
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
            FriendMng = StateObj.GetComponent<FriendManager>();
        }

        // Always opens on the Friend tab, whatever data was passed in.
        FriendMng.OnEnter(FriendData, FriendType.Friend);
        TitleStr = TableHelper.GetText(12000);
        UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
    }

    #region 메시지
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Routing matches substrings and is case-sensitive. A name containing "Click" is checked
        // first, then "Res", then "Req", so an exact name such as "OpenFriend" is reached only if
        // it contains none of the three.
        EventMessageEx msgEx = msg as EventMessageEx;
        if (msgEx == null)
        {
            return;
        }

        // 일반적인 UI 입력
        if (msgEx.Msg.Contains("Click"))
        {
            // Each tab click only sends a request; the tab switches when the Res handler calls
            // FriendMng.OnEnter.
            OnTapEvent(msgEx);
        }
        // 서버쪽에서 응답
        else if (msgEx.Msg.Contains("Res"))
        {
            OnResEvent(msgEx);
        }
        // 상태 요청
        else if (msgEx.Msg.Contains("Req"))
        {
            OnReqEvent(msgEx);
        }
        else if(msgEx.Msg == "OpenFriend")
        {
            ResFriendList(msgEx);
        }
        else if (msgEx.Msg == "RenewalFriendNewIcon")
        {
            FriendMng.RenewalNewIcon();
        }
    }

    public void OnTapEvent(EventMessageEx msgEx)
    {
        switch (msgEx.Msg)
        {
            case "OnFriendClick":
                // Every list request sends the player's account index and player index.
                NetworkManager.Instance.Battle.Proxy.REQ_FriendList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnAcceptClick":
                NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestReceiveList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnRequestClick":
                NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestSendList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnRecommendClick":
                NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestSuggestList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnSearchClick":
                // The search tab requests only the friend count; ResFriendCount opens the tab with
                // no list.
                NetworkManager.Instance.Battle.Proxy.REQ_FriendCount(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnBlockClick":
                NetworkManager.Instance.Battle.Proxy.REQ_OtherHeroBlockList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
        }
    }

    public void OnResEvent(EventMessageEx msgEx)
    {
        switch (msgEx.Msg)
        {
            case "ResFriendList": // 친구 목록
                ResFriendList(msgEx);
                break;
            case "ResFriendRequestReceiveList": // 친구 수락 올라온 목록
                ResFriendRequestReceiveList(msgEx);
                break;
            case "ResFriendRequestSendList": // 친구 요청 내가보낸 목록
                ResFriendRequestSendList(msgEx);
                break;
            case "ResFriendRequestSearch": // 친구 찾기 결과
                ResFriendRequestSearch(msgEx);
                break;
            case "ResFriendCount": // 친구수
                ResFriendCount(msgEx);
                break;
            case "ResFriendRequestSuggestList": // 추천 친구 목록
                ResFriendRequestSuggestList(msgEx);
                break;
            case "ResOtherHeroBlockList": // 차단 목록
                ResOtherHeroBlockList(msgEx);
                break;
            case "ResFriendGift": // 선물
                ResFriendGift(msgEx);
                break;
            case "ResFriendDelete":
                ResFriendDelete(msgEx);
                break;
            case "ResFriendAccept":
                ResFriendAccept(msgEx);
                break;
            case "ResFriendReject":
                ResFriendReject(msgEx);
                break;
            case "ResFriendRequest":
                ResFriendRequest(msgEx);
                break;
            case "ResFriendRequestRelease":
                ResFriendRequestRelease(msgEx);
                break;
            case "ResFriendBlock":
                ResFriendBlock(msgEx);
                break;
            case "ResFriendBlockClear":
                ResFriendBlockClear(msgEx);
                break;

        }
    }

    public void ResFriendList(EventMessageEx msgEx) // 친구 목록
    {
        // Index 0 is the list and index 1 the daily gift count, the same layout SetParams expects.
        FriendData = msgEx.GetInParam<List<CUserFriend>>(0);
        FriendUtil.FriendGiftDailyCount = msgEx.GetInParam<int>(1);

        FriendMng.OnEnter(FriendData, FriendType.Friend);
    }

    public void ResFriendRequestReceiveList(EventMessageEx msgEx) // 친구 수락 올라온 목록
    {
        FriendData = msgEx.GetInParam<List<CUserFriendRequest>>(0);

        FriendMng.OnEnter(FriendData, FriendType.Accept);
    }

    public void ResFriendRequestSendList(EventMessageEx msgEx) // 친구 요청한 목록
    {
        FriendData = msgEx.GetInParam<List<CUserFriendRequest>>(0);

        FriendMng.OnEnter(FriendData, FriendType.Request);
    }

    public void ResFriendRequestSearch(EventMessageEx msgEx) // 친구 요청 결과
    {
        // A search returns one CUserFriendRequest instead of a list.
        FriendData = msgEx.GetInParam<CUserFriendRequest>(0);

        FriendMng.OnEnter(FriendData, FriendType.Search);
    }

    public void ResFriendCount(EventMessageEx msgEx) // 친구수 리턴
    {
        FriendUtil.FriendCount = msgEx.GetInParam<int>(0);

        // Passing null makes CurrentFriendList empty, so the search tab shows no rows until a
        // search result arrives.
        FriendMng.OnEnter(null, FriendType.Search);
    }

    public void ResFriendRequestSuggestList(EventMessageEx msgEx) // 추천 친구 목록
    {
        FriendData = msgEx.GetInParam<List<CUserFriendRequest>>(0);
        DateTime tempDateTime;
        // If the time string does not parse, the previous ReloadSuggestDateTime is kept and the
        // refresh countdown uses it.
        if (DateTime.TryParse(msgEx.GetInParam<string>(1), out tempDateTime))
        {
            FriendUtil.ReloadSuggestDateTime = tempDateTime;
        }

        FriendMng.OnEnter(FriendData, FriendType.Recommend);
    }

    public void ResOtherHeroBlockList(EventMessageEx msgEx) // 차단 목록
    {
        FriendData = msgEx.GetInParam<List<CUserOtherHeroBlock>>(0);

        FriendMng.OnEnter(FriendData, FriendType.Block);
    }

    private void ResFriendGift(EventMessageEx msgEx)
    {
        // Index 0 holds the hero indexes that were gifted and index 1 the number of gifts to add
        // to the daily count.
        List<long> friendIndexList = msgEx.GetInParam<List<long>>(0);

        for (int i = 0; i < friendIndexList.Count; i++)
        {
            // Indexes not found in the current list are skipped.
            CFriendInfo friendInfo = FriendData.FriendList.Find(data => data.FriendHeroIndex == friendIndexList[i]);
            if (friendInfo == null)
            {
                continue;
            }

            if(ServerTimeManager.IsValid())
            {
                // The gift time is stored as a string, from server time when available, local time
                // otherwise.
                friendInfo.GiftDate = ServerTimeManager.Instance.Now.ToString();
            }
            else
            {
                friendInfo.GiftDate = DateTime.Now.ToString();
            }
        }

        int giftCount = msgEx.GetInParam<int>(1);
        // Adds the new gifts, so the friend tab label shows fewer remaining, e.g. 4 + 2 gives
        // 9/15.
        FriendUtil.FriendGiftDailyCount += giftCount;

        // Keeps the current tab and scroll position while the list redraws.
        FriendMng.OnEnter(FriendData);
    }

    private void ResFriendDelete(EventMessageEx msgEx)
    {
        // Removes the entry remembered by ReqFriendDelete; if it is no longer in the list the
        // panel is not redrawn. The memory is cleared in either case.
        if (FriendData.FriendList.Contains(FriendHeroInfoMemory))
        {
            FriendData.FriendList.Remove(FriendHeroInfoMemory);
            FriendMng.OnEnter(FriendData);
        }

        FriendHeroInfoMemory = null;
    }

    private void ResFriendAccept(EventMessageEx msgEx)
    {
        // Same pattern as ResFriendDelete, using the entry stored by ReqFriendAccept.
        if (FriendData.FriendList.Contains(FriendHeroInfoMemory))
        {
            FriendData.FriendList.Remove(FriendHeroInfoMemory);
            FriendMng.OnEnter(FriendData);
        }

        FriendHeroInfoMemory = null;
    }

    private void ResFriendReject(EventMessageEx msgEx)
    {
        // Same pattern, using the entry stored by ReqFriendReject.
        if (FriendData.FriendList.Contains(FriendHeroInfoMemory))
        {
            FriendData.FriendList.Remove(FriendHeroInfoMemory);
            FriendMng.OnEnter(FriendData);
        }

        FriendHeroInfoMemory = null;
    }

    private void ResFriendRequest(EventMessageEx msgEx)
    {
        // Same pattern, using the entry stored by ReqFriendRequest.
        if (FriendData.FriendList.Contains(FriendHeroInfoMemory))
        {
            FriendData.FriendList.Remove(FriendHeroInfoMemory);
            FriendMng.OnEnter(FriendData);
        }

        FriendHeroInfoMemory = null;
    }

    private void ResFriendRequestRelease(EventMessageEx msgEx)
    {
        // Same pattern, using the entry stored by ReqFriendRequestRelease.
        if (FriendData.FriendList.Contains(FriendHeroInfoMemory))
        {
            FriendData.FriendList.Remove(FriendHeroInfoMemory);
            FriendMng.OnEnter(FriendData);
        }

        FriendHeroInfoMemory = null;
    }

    private void ResFriendBlock(EventMessageEx msgEx)
    {
        // Only the NEW icons are redrawn; the list itself is left as it is.
        FriendMng.RenewalNewIcon();
    }

    private void ResFriendBlockClear(EventMessageEx msgEx)
    {
        // Clears the entry stored by ReqFriendBlockClear and leaves the list unchanged.
        FriendHeroInfoMemory = null;
    }

    public void OnReqEvent(EventMessageEx msgEx)
    {
        switch (msgEx.Msg)
        {
            case "ReqFriendInformation":
                ReqFriendInformation(msgEx);
                break;
            case "ReqFriendWhisper":
                ReqFriendWhisper(msgEx);
                break;
            case "ReqFriendGift":
                ReqFriendGift(msgEx);
                break;
            case "ReqFriendChannel":
                ReqFriendChannel(msgEx);
                break;
            case "ReqFriendDelete":
                ReqFriendDelete(msgEx);
                break;
            case "ReqFriendAccept":
                ReqFriendAccept(msgEx);
                break;
            case "ReqFriendReject":
                ReqFriendReject(msgEx);
                break;
            case "ReqFriendRequest":
                ReqFriendRequest(msgEx);
                break;
            case "ReqFriendRequestRelease":
                ReqFriendRequestRelease(msgEx);
                break;
            case "ReqSearch":
                ReqSearch(msgEx);
                break;
            case "ReqFriendBlockClear":
                ReqFriendBlockClear(msgEx);
                break;
            case "ReqAllGift":
                ReqAllGift();
                break;
            case "ReqRecommendRefresh":
                ReqRecommendRefresh(msgEx);
                break;
        }
    }

    private void ReqFriendInformation(EventMessageEx msgEx)
    {
        CFriendInfo info = msgEx.GetInParam<CFriendInfo>(0);

        NetworkManager.Instance.Battle.Proxy.REQ_OtherHeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, info.FriendHeroIndex);
    }

    private void ReqFriendWhisper(EventMessageEx msgEx)
    {
        CFriendInfo info = msgEx.GetInParam<CFriendInfo>(0);

        UIStateManager.SendEventMessage("OpenChattingPanel", ChatAppear.Wisper, new ChatUserInfo(info.FriendHeroIndex, info.Name));
    }

    private void ReqFriendGift(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        // Stores the target before the YES/NO popup, because CallbackFriendGiftClick reads it when
        // the popup invokes the callback.
        UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(12033), FriendHeroInfoMemory.Name), AlertPopupScript.BUTTONTYPE.YESORNO, CallbackFriendGiftClick);
    }

    private void CallbackFriendGiftClick()
    {
        // A single-gift request still sends a list, the same call ReqAllGift uses.
        List<long> usernos = new List<long>() { FriendHeroInfoMemory.FriendHeroIndex };
        NetworkManager.Instance.Battle.Proxy.REQ_FriendGift(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, usernos);
    }

    private void ReqFriendChannel(EventMessageEx msgEx)
    {
        // Shows only an OK alert; nothing is sent.
        UIManager.getinstance.AlertPopupState(TableHelper.GetText(12030), AlertPopupScript.BUTTONTYPE.OK);
    }

    private void ReqFriendDelete(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        // The same store-then-send pattern is used by accept, reject, request and request release,
        // each paired with the Res handler that removes the stored entry.
        NetworkManager.Instance.Battle.Proxy.REQ_FriendDelete(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.FriendHeroIndex);
    }

    private void ReqFriendAccept(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestAccept(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.FriendHeroIndex);
    }

    private void ReqFriendReject(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestDeny(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.FriendHeroIndex);
    }

    private void ReqFriendRequest(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestSend(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.FriendHeroIndex);
    }

    private void ReqFriendRequestRelease(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestDelete(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.FriendHeroIndex);
    }

    private void ReqSearch(EventMessageEx msgEx)
    {
        string findUserName = FriendMng.GetSearchUserName();

        // An empty search box sends nothing.
        if (string.IsNullOrEmpty(findUserName))
        {
            return;
        }

        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestSearch(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, findUserName);
    }

    private void ReqFriendBlockClear(EventMessageEx msgEx)
    {
        FriendHeroInfoMemory = msgEx.GetInParam<CFriendInfo>(0);

        // Uses BlockHeroIndex, not FriendHeroIndex, since block entries are identified by that
        // field.
        NetworkManager.Instance.Battle.Proxy.REQ_OtherHeroBlockDelete(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, FriendHeroInfoMemory.BlockHeroIndex);
    }

    private void ReqAllGift()
    {
        List<long> usernos = new List<long>();
        // Collects every friend's hero index; ResFriendGift then stamps the indexes the server
        // returns.
        for (int i = 0; i < FriendData.FriendList.Count; ++i)
        {
            usernos.Add(FriendData.FriendList[i].FriendHeroIndex);
        }

        NetworkManager.Instance.Battle.Proxy.REQ_FriendGift(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, usernos);
    }

    private void ReqRecommendRefresh(EventMessageEx msgEx)
    {
        // Same request as the recommend tab click, so the response redraws the recommend tab and
        // restarts its countdown.
        NetworkManager.Instance.Battle.Proxy.REQ_FriendRequestSuggestList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
    }
    #endregion
}
