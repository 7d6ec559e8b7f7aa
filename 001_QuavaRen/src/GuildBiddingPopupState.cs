/*
 * Runs the guild emblem bidding popup: entering the state shows the bidding window and resets the
 * amount to add. The arrow buttons move CurAddGold down or up by 10000 or 100000, and CheckGold
 * keeps it between 0 and the guild's gold. After each change, SetAddValue redraws the guild's
 * remaining gold, the amount added, and the current-week total plus the addition. A bid request
 * goes to the server only when the addition is positive; the popup closes itself when the auction
 * reply arrives.
 */
using UnityEngine;
using Nettention.Proud;

public class GuildBiddingPopupState : GuildBaseState
{
    /// <summary>
    /// Step for the normal arrow buttons; the fast buttons use FastAddValue, which is ten times
    /// larger.
    /// </summary>
    const long NormalAddValue = 10000;
    const long FastAddValue   = 100000;
    /// <summary>
    /// Gold the player is adding to the bid, kept by CheckGold between 0 and GuildGold, and reset
    /// to 0 by Init on every SetParams.
    /// </summary>
    private long CurAddGold;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MainWnd.BiddingWnd.gameObject.SetActive(true);
        Init();
    }

    protected void Init()
    {
        CurAddGold = 0;
        // Resets the window before the setters below, so the values written afterwards are the
        // ones that remain.
        MainWnd.BiddingWnd.Reset();
        MainWnd.BiddingWnd.SetOwnGold(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold);
        QuavaRen.CGuildAuctionInfo info = MonoSingletonWithCreate<GuildStateManager>.Instance.GetInfoEmblermType(GuildEmblemWeekType.Now);
        MainWnd.BiddingWnd.SetCurGold(info == null ? 0 : info.m_total_gold);
        // Runs last and rewrites the own-gold and current-gold labels with CurAddGold folded in;
        // at this point CurAddGold is 0, so they show the plain values.
        SetAddValue();
    }

    public override void OnExit()
    {
        base.OnExit();

        MainWnd.BiddingWnd.gameObject.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        UIMessages(msg);
        BidMessages(msg);
    }

    private void UIMessages(EventMessage msg)
    {
        if (msg.Msg == "ClickLeftNor")
        {
            OnClickLeftNor();
        }
        else if (msg.Msg == "ClickLeftFast")
        {
            OnClickLeftFast();
        }
        else if (msg.Msg == "ClickRightNor")
        {
            OnClickRightNor();
        }
        else if (msg.Msg == "ClickRightFast")
        {
            OnClickRightFast();
        }
    }


    private void OnClickLeftNor()
    {
        CurAddGold -= NormalAddValue;
        CheckGold();
        SetAddValue();
    }

    private void OnClickLeftFast()
    {
        CurAddGold -= FastAddValue;
        CheckGold();
        SetAddValue();
    }

    private void OnClickRightNor()
    {
        CurAddGold += NormalAddValue;
        CheckGold();
        SetAddValue();
    }

    private void OnClickRightFast()
    {
        CurAddGold += FastAddValue;
        CheckGold();
        SetAddValue();
    }

    private void CheckGold()
    {
        // Example: with 250000 guild gold, three fast clicks reach 300000 and are clamped to
        // 250000; one normal left click then gives 240000. Going below 0 snaps back to 0.
        if (CurAddGold < 0)
        {
            CurAddGold = 0;
        }
        else if (CurAddGold > MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold)
        {
            CurAddGold = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold;
        }
    }

    private void SetAddValue()
    {
        // Shows the guild gold left after the addition; e.g. 250000 owned with 40000 added shows
        // 210000.
        MainWnd.BiddingWnd.SetOwnGold(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold - CurAddGold);
        MainWnd.BiddingWnd.SetAddGold(CurAddGold);
        QuavaRen.CGuildAuctionInfo info = MonoSingletonWithCreate<GuildStateManager>.Instance.GetInfoEmblermType(GuildEmblemWeekType.Now);
        // Without current-week auction info the label shows 0, not the addition alone.
        MainWnd.BiddingWnd.SetCurGold(info == null ? 0 : info.m_total_gold + CurAddGold);
    }

    private void BidMessages(EventMessage msg)
    {
        if (msg.Msg == "ClickReqBid")
        {
            SendReqGuildEmblemAuction();
        }
        else if (msg.Msg == "RES_GuildEmblemAuction")
        {
            SelfRemove(true);
        }
    }

    /// <summary>
    /// 엠블럼 Ranking 경쟁 요청
    /// </summary>
    private void SendReqGuildEmblemAuction()
    {
        // A zero addition sends nothing and only closes the popup.
        if (CurAddGold > 0)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildEmblemAuction(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID, MonoSingletonWithCreate<GuildStateManager>.Instance.GetWeekEmblermType(GuildEmblemWeekType.Now), CurAddGold);
        }
        else
        {
            SelfRemove(false);
        }
    }
}
