/*
 * Runs the guild window while the player is in a guild. Every event message, whether a UI click or
 * a RES_ server reply, goes through six handler groups that swap the left frame between the member
 * list, the donation panel and the join-request list, and choose which right-frame buttons are
 * shown and toggled. The shared data sits in the GuildStateManager singleton: guild info, member
 * list, sorter, donation info, join requests and role flags. Requests go out through the network
 * proxy and the view changes when the matching RES_ message arrives, so clicked members and
 * applicants are kept in fields for popup callbacks and reply handlers.
 */
using System;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class GuildJoinedState : GuildBaseState
{
	public GuildJoinedState() : base()
	{
	}

	/// <summary>
	/// The base parameters are applied before Init, so the view is built only after the state has
	/// received its parameters.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		this.Init();
	}

	/// <summary>
	/// Clears any member selection kept from an earlier visit, then sorts the shared member list
	/// before OnClickGuildInfo displays it, so the first view already uses the current sorter's
	/// order.
	/// </summary>
	protected void Init()
	{
		this.ReqMemberInfo = null;
		MainWnd.Tabs.SetCurTab(GuildTabType.Info);
		MainWnd.RightFrames.SetType(GuildRightFrameType.Info);
		MainWnd.LeftFrames.BtnFrame.SetSortType();
		this.SortMemberList();
		this.OnClickGuildInfo();
	}

	/// <summary>
	/// Every message goes to all six groups. Each group switches on msg.Msg and ignores names it
	/// doesn't handle, so a name placed in two groups would run both handlers.
	/// </summary>
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		this.LeftFrameBtnsMessages(msg);
		this.RightFrameBtnsGuildMessages(msg);
		this.MemeberListMessages(msg);
		this.BreakGuildMessages(msg);
		this.ReqJoinMemberMessages(msg);
		this.DonationMessages(msg);
	}

	/// <summary>
	/// Pushes the manager's own GuildInfo back through SetGuildInfo. The view-building methods call
	/// this last to refresh the guild display after changing frames.
	/// </summary>
	private void SetGuildInfo()
	{
		MonoSingletonWithCreate<GuildStateManager>.Instance.SetGuildInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo);
	}

	private void LeftFrameBtnsMessages(EventMessage msg)
	{
		// The cast yields null when msg is not an EventMessageEx. In this group only ClickSortBox
		// reads it, and that message must carry a UILabel as parameter 0.
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		case "ClickEditGuild":
			this.AddPopup(typeof(GuildEditPopupState), new object[0]);
			break;
		// The donation panel is not drawn here. Only a state request is sent, and ResDonationState
		// builds the view when RES_GuildMemberDonateState arrives.
		case "ClickOffDonation":
			this.ReqDonationInfo();
			break;
		case "ClickOffGuildInfo":
			this.OnClickGuildInfo();
			break;
		case "ClickOffMemberInfo":
			this.OnClickEditMember();
			break;
		case "ClickSortBox":
			this.OnClickSort(eventMessageEx.GetInParam<UILabel>(0));
			break;
		case "RES_GuildSaveSetting":
			this.SetGuildInfo();
			break;
		}
	}

	/// <summary>
	/// The clicked label's GameObject name is parsed as a GuildSortBoxType, so label names must
	/// match enum member names. Choosing the current sort type returns without re-sorting. A failed
	/// parse is logged and the old sorter stays in place.
	/// </summary>
	private void OnClickSort(UILabel sortType)
	{
		try
		{
			GuildSortBoxType guildSortBoxType = GameUtility.ParseEnum<GuildSortBoxType>(sortType.name);
			if (guildSortBoxType == MonoSingletonWithCreate<GuildStateManager>.Instance.MemberSorter.SortType)
			{
				return;
			}
			// The new sorter replaces the shared one, so later SortMemberList calls use it too,
			// for example after a join is accepted.
			MonoSingletonWithCreate<GuildStateManager>.Instance.MemberSorter = new GuildMemberSorter(guildSortBoxType);
			this.RefeshMemberList();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex);
		}
	}

	/// <summary>
	/// Sorts the manager's member list in place, so every reader of m_guildMembers sees the new
	/// order.
	/// </summary>
	private void SortMemberList()
	{
		MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.Sort(MonoSingletonWithCreate<GuildStateManager>.Instance.MemberSorter);
	}

	private void RefeshMemberList()
	{
		this.SortMemberList();
		// Keeps the list's current edit mode, so re-sorting in the member-edit view stays in edit
		// mode.
		MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers, MainWnd.LeftFrames.ListFrame.MemberList.IsEditMode, false);
	}

	private void RightFrameBtnsGuildMessages(EventMessage msg)
	{
		switch (msg.Msg)
		{
		case "ClickEditMember":
			this.OnClickEditMember();
			break;
		case "ClickGuildInfo":
			// Redraws whichever panel is showing. IsViewGuildInfo true gives the info view; false
			// rebuilds the donation view with reset true, so stamps are drawn for the full weekly
			// count.
			if (this.IsViewGuildInfo)
			{
				this.OnClickGuildInfo();
			}
			else
			{
				this.OnClickDonation(true);
			}
			break;
		case "ClickGuildWorldTree":
			UIStateManager.SendEventMessage("OnWorldTreeClick", new object[]
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID
			});
			break;
		}
	}

	/// <summary>
	/// Shows the member list in read-only mode. All four left buttons are set, and InfoBtn is
	/// masked out of the toggled set because Info is the panel being shown.
	/// </summary>
	private void OnClickGuildInfo()
	{
		this.IsViewGuildInfo = true;
		bool canEditMembers = MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster;
		GuildLeftBtnType guildLeftBtnType = GuildLeftBtnType.WorldTree | GuildLeftBtnType.DonationBtn | GuildLeftBtnType.InfoBtn | GuildLeftBtnType.SortBox;
		MainWnd.LeftFrames.BtnFrame.SetType(guildLeftBtnType);
		MainWnd.LeftFrames.BtnFrame.SetToggle(guildLeftBtnType & ~GuildLeftBtnType.InfoBtn, true);
		MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.MemberList);
		MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers, false, false);
		GuildInfoType centerBtns = GuildInfoType.EditBtn;
		// Masters and sub-masters get EditMemberBtn; everyone else gets BreakBtn. DisbandBtn
		// appears only for a master when GuildMember is 1 or less: a lone master gets Disband, a
		// master with 3 members gets Cancel, and a non-master always gets Cancel.
		GuildInfoType leftBtns = (!canEditMembers) ? GuildInfoType.BreakBtn : GuildInfoType.EditMemberBtn;
		GuildInfoType rightBtns = (!MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.GuildMember > 1L) ? GuildInfoType.CancelBtn : GuildInfoType.DisbandBtn;
		MainWnd.RightFrames.InfoFrame.SetType(centerBtns | leftBtns | rightBtns);
		this.SetToggleRightBtn(centerBtns, leftBtns, rightBtns);
		this.SetGuildInfo();
	}

	private void BreakGuildMessages(EventMessage msg)
	{
		switch (msg.Msg)
		{
		// A master cannot leave this way and only sees an OK alert, with no request sent. Other
		// members get a yes/no popup whose yes callback sends the withdrawal request.
		case "ClickReqBreak":
			if (MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1359), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			}
			else
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1300), AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqGuildWithdrawal), string.Empty, string.Empty, string.Empty, true, null, true);
			}
			break;
		case "ClickReqDisband":
			UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(1304), MonoSingletonWithCreate<GuildStateManager>.Instance.GuildName), AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqGuildDisband), string.Empty, string.Empty, string.Empty, true, null, true);
			break;
		// Once the server confirms withdrawal, the window leaves for GuildEmptyState.
		case "RES_GuildWithdrawal":
			this.ReturnEmptyState();
			break;
		}
	}

	private void SendReqGuildWithdrawal()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildWithdrawal(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID);
	}

	private void SendReqGuildDisband()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildWithdrawal(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID);
	}

	private void ReturnEmptyState()
	{
		// Uses the base helper with GuildEmptyState as the state to open in place of this one.
		this.RecursiveCloseAddParentPopup(1, base.GetType(), typeof(GuildEmptyState), new object[0]);
	}

	/// <summary>
	/// With reset true, stamps are drawn for the whole weekly count. With reset false, one fewer is
	/// drawn, never below 0: a count of 3 draws 2 stamps, leaving index 2, the one ResDonation just
	/// passed to SetPlayAnimationStamp.
	/// </summary>
	private void OnClickDonation(bool reset = true)
	{
		this.IsViewGuildInfo = false;
		bool canEditMembers = MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster;
		GuildLeftBtnType guildLeftBtnType = GuildLeftBtnType.WorldTree | GuildLeftBtnType.DonationBtn | GuildLeftBtnType.InfoBtn | GuildLeftBtnType.SortBox;
		MainWnd.LeftFrames.BtnFrame.SetType(guildLeftBtnType);
		MainWnd.LeftFrames.BtnFrame.SetToggle(guildLeftBtnType & ~GuildLeftBtnType.DonationBtn, true);
		MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.DonationRoot);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetTotalGold(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_totalDonate);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetCurGold(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonate);
		int m_weekDonateCount = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_weekDonateCount;
		// Only the sign of weekDonationsLeft is used here, to tell SetRewardRemainDesc whether
		// weekly donations remain.
		int weekDonationsLeft = GuildStateManager.GuildMaxDonationWeekCount - m_weekDonateCount;
		double m_weekDonateRemainSec = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_weekDonateRemainSec;
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetRewardDesc(TableHelper.GetText(1374));
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetRewardRemainDesc(weekDonationsLeft > 0, m_weekDonateRemainSec);
		// Each of the three donation tiers has its own daily count and remaining-seconds field (_1
		// to _3), shown on buttons 0 to 2. If GuildMaxDonationDayCount were 3 and
		// m_dayDonateCount_2 were 1, button 1 would show 2 left and stay enabled.
		int dayDonationsLeft = GuildStateManager.GuildMaxDonationDayCount - MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_1;
		double m_dayDonateRemainSec_ = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_1;
		this.SetDonationBtn(0, dayDonationsLeft, m_dayDonateRemainSec_);
		dayDonationsLeft = GuildStateManager.GuildMaxDonationDayCount - MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_2;
		m_dayDonateRemainSec_ = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_2;
		this.SetDonationBtn(1, dayDonationsLeft, m_dayDonateRemainSec_);
		dayDonationsLeft = GuildStateManager.GuildMaxDonationDayCount - MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_3;
		m_dayDonateRemainSec_ = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_3;
		this.SetDonationBtn(2, dayDonationsLeft, m_dayDonateRemainSec_);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetStamps((!reset) ? Mathf.Max(m_weekDonateCount - 1, 0) : m_weekDonateCount, reset);
		GuildInfoType centerBtns = GuildInfoType.EditBtn;
		GuildInfoType leftBtns = (!canEditMembers) ? GuildInfoType.BreakBtn : GuildInfoType.EditMemberBtn;
		GuildInfoType rightBtns = (!MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.GuildMember > 1L) ? GuildInfoType.CancelBtn : GuildInfoType.DisbandBtn;
		MainWnd.RightFrames.InfoFrame.SetType(centerBtns | leftBtns | rightBtns);
		this.SetToggleRightBtn(centerBtns, leftBtns, rightBtns);
		this.SetGuildInfo();
	}

	/// <summary>
	/// The gold text is the tier's GuildDonationGold with thousands separators, and the count text
	/// fills table text 1253 with remCount. The button is enabled only while remCount is above 0,
	/// so a count at or past the daily maximum disables it.
	/// </summary>
	private void SetDonationBtn(int idx, int remCount, double remTime)
	{
		string goldText = GameUtility.GetCommaThreeDigits(GuildStateManager.GuildDonationGold(idx));
		string remainCountText = string.Format(TableHelper.GetText(1253), remCount);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetDonationTime(idx, remTime);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetDonationBtnText(idx, remainCountText, true);
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetDonationBtnText(idx, goldText, false);
		MainWnd.LeftFrames.ListFrame.DonationRoot.ToggleDonationBtn(idx, remCount > 0);
	}

	/// <summary>
	/// Stores the three groups last applied. Masters and sub-masters get all three toggled. For
	/// other members (L|R)&amp;~L keeps only the right-group bits that are not also in the left
	/// group, so with distinct flags only the right button is toggled.
	/// </summary>
	private void SetToggleRightBtn(GuildInfoType rbtnsC, GuildInfoType rbtnsL, GuildInfoType rbtnsR)
	{
		this.RbtnsC = rbtnsC;
		this.RbtnsL = rbtnsL;
		this.RbtnsR = rbtnsR;
		bool isMaster = MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster;
		bool isSubMaster = MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster;
		bool isSoleMember = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildMember <= 1L;
		if (isMaster)
		{
			MainWnd.RightFrames.InfoFrame.SetToggle(this.RbtnsC | rbtnsL | rbtnsR, true);
		}
		else if (isSubMaster)
		{
			MainWnd.RightFrames.InfoFrame.SetToggle(this.RbtnsC | rbtnsL | rbtnsR, true);
		}
		else
		{
			MainWnd.RightFrames.InfoFrame.SetToggle((rbtnsL | rbtnsR) & ~rbtnsL, true);
		}
	}

	private void DonationMessages(EventMessage msg)
	{
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		// Each donation button index 0 to 2 is passed straight through as the tier index.
		case "ClickDonation0":
			this.ReqDonation(0);
			break;
		case "ClickDonation1":
			this.ReqDonation(1);
			break;
		case "ClickDonation2":
			this.ReqDonation(2);
			break;
		case "RES_GuildMemberDonate":
			this.ResDonation(eventMessageEx);
			break;
		case "RES_GuildMemberDonateState":
			this.ResDonationState();
			break;
		case "OpenRewardMailEffect":
			// The reward popup receives this message's input parameters unchanged.
			this.AddPopup(typeof(RewardMailState), eventMessageEx.InParams);
			break;
		}
	}

	/// <summary>
	/// The reply arrives as RES_GuildMemberDonateState, handled by ResDonationState.
	/// </summary>
	private void ReqDonationInfo()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildMemberDonateState(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
	}

	/// <summary>
	/// Gold is checked locally first. If the player has too little, the shortage popup opens and
	/// nothing is sent. The server receives the tier as idx+1, so button 0 sends tier 1.
	/// </summary>
	private void ReqDonation(int idx)
	{
		long donationGold = GuildStateManager.GuildDonationGold(idx);
		if (Singleton<VData>.Instance.UserData.gold < donationGold)
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			return;
		}
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildMemberDonate(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, donationGold, idx + 1);
	}

	/// <summary>
	/// Stores the reward item index and count for SetRewardEffect, then animates stamp
	/// m_weekDonateCount-1 using the count the manager holds now.
	/// </summary>
	private void ResDonation(EventMessageEx msgEx)
	{
		MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemIndex = msgEx.GetInParam<long>(0);
		MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemCount = msgEx.GetInParam<int>(1);
		int m_weekDonateCount = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_weekDonateCount;
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetPlayAnimationStamp(m_weekDonateCount - 1);
		int weekDonationsLeft = GuildStateManager.GuildMaxDonationWeekCount - m_weekDonateCount;
		// With donations still left this week, the box animation runs plainly. When the weekly
		// count is exactly reached (for example, a maximum of 5 and a count of 5), the animation
		// is given SetRewardEffect as its callback. When the count is past the maximum, the second
		// flag is set instead.
		if (weekDonationsLeft > 0)
		{
			MainWnd.LeftFrames.ListFrame.DonationRoot.SetBoxAnimation(true, false, null);
		}
		else if (weekDonationsLeft == 0)
		{
			MainWnd.LeftFrames.ListFrame.DonationRoot.SetBoxAnimation(false, false, new Method.FunctionVoid(this.SetRewardEffect));
		}
		else
		{
			MainWnd.LeftFrames.ListFrame.DonationRoot.SetBoxAnimation(false, true, null);
		}
		// Redraws with reset false, so the stamp animated above is not drawn twice.
		this.OnClickDonation(false);
	}

	private void ResDonationState()
	{
		// Rebuilds the whole panel from fresh server state, then sets the box animation with its
		// first flag true only if weekly donations remain.
		this.OnClickDonation(true);
		int m_weekDonateCount = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonateInfo.m_weekDonateCount;
		int weekDonationsLeft = GuildStateManager.GuildMaxDonationWeekCount - m_weekDonateCount;
		MainWnd.LeftFrames.ListFrame.DonationRoot.SetBoxAnimation(weekDonationsLeft > 0, true, null);
	}

	/// <summary>
	/// A DonateItemIndex of 0 means no reward is pending. The index is cleared only after the
	/// effect is shown, so each reward plays once, and a missing table row leaves the index in
	/// place.
	/// </summary>
	private void SetRewardEffect()
	{
		if (MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemIndex == 0L)
		{
			return;
		}
		Table_ITEM_INFO table_ITEM_INFO = TableManager.Get<Table_ITEM_INFO>((int)MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemIndex);
		if (table_ITEM_INFO == null)
		{
			return;
		}
		AcquireEffectUtil.ShowAcquireItemEffect(table_ITEM_INFO, MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemCount, TableHelper.GetText(60031), 100001, null);
		MonoSingletonWithCreate<GuildStateManager>.Instance.DonateItemIndex = 0L;
	}

	/// <summary>
	/// Shows the member list in edit mode (true) with the request-list, member-info and sort
	/// buttons. The right frame's left group becomes InfoBtn, which leads back to the info view.
	/// </summary>
	private void OnClickEditMember()
	{
		GuildLeftBtnType guildLeftBtnType = GuildLeftBtnType.ReqListBtn | GuildLeftBtnType.MemberInfoBtn | GuildLeftBtnType.SortBox;
		MainWnd.LeftFrames.BtnFrame.SetType(guildLeftBtnType);
		MainWnd.LeftFrames.BtnFrame.SetToggle(guildLeftBtnType & ~GuildLeftBtnType.MemberInfoBtn, true);
		MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.MemberList);
		MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers, true, false);
		GuildInfoType centerBtns = GuildInfoType.EditBtn;
		GuildInfoType leftBtns = GuildInfoType.InfoBtn;
		GuildInfoType rightBtns = (!MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.GuildMember > 1L) ? GuildInfoType.CancelBtn : GuildInfoType.DisbandBtn;
		MainWnd.RightFrames.InfoFrame.SetType(centerBtns | leftBtns | rightBtns);
		this.SetToggleRightBtn(centerBtns, leftBtns, rightBtns);
		this.SetGuildInfo();
	}

	private void MemeberListMessages(EventMessage msg)
	{
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		case "ClickMemberInfo":
			// Keeps the selection and asks the server for that hero's details. SendReqMemberInfo
			// does nothing when the parameter is null.
			this.ReqMemberInfo = (msg as EventMessageEx).GetInParam<CGuildHeroInfo>(0);
			GuildJoinedState.SendReqMemberInfo(this.ReqMemberInfo);
			break;
		case "ClickMemberBreak":
			// The member is stored before the popup because the yes callback, SendReqMemberBreak,
			// reads ReqMemberInfo later.
			this.ReqMemberInfo = (msg as EventMessageEx).GetInParam<CGuildHeroInfo>(0);
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1335), AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqMemberBreak), string.Empty, string.Empty, string.Empty, true, null, true);
			break;
		case "RES_GuildMemberExpulsion":
			// Removes the expelled member from the local list and recomputes m_memberCount from
			// the list size before redrawing in edit mode.
			this.RemoveReqMember();
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_memberCount = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.Count;
			MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers, true, false);
			this.OnClickEditMember();
			break;
		case "ClickChangeMemberPosition":
			// Only records which member to change. The new position comes from a later
			// ClickSetMemberPosition, whose label name is parsed as a GuildMemberPositionType.
			this.ReqMemberInfo = eventMessageEx.GetInParam<CGuildHeroInfo>(0);
			break;
		case "ClickSetMemberPosition":
			this.ReqMemberPos = GameUtility.ParseEnum<GuildMemberPositionType>(eventMessageEx.GetInParam<UILabel>(0).name);
			this.SetAlertPopupForChangePosition();
			break;
		case "RES_GuildChangeMemberGrade":
			this.ResGuildChangeMemberGrade();
			break;
		}
	}

	/// <summary>
	/// Public and static so it can be called without this state instance. A null info sends
	/// nothing.
	/// </summary>
	public static void SendReqMemberInfo(CGuildHeroInfo info)
	{
		if (info != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, info.m_heroIndex);
		}
	}

	private void SendReqMemberBreak()
	{
		if (this.ReqMemberInfo != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildMemberExpulsion(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.ReqMemberInfo.m_heroIndex);
		}
	}

	/// <summary>
	/// Walks backwards so RemoveAt does not skip the next entry. Every entry matching both the
	/// account and the hero index is removed, duplicates included.
	/// </summary>
	private void RemoveReqMember()
	{
		List<CGuildHeroInfo> guildMembers = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers;
		for (int i = guildMembers.Count - 1; i >= 0; i--)
		{
			CGuildHeroInfo cguildHeroInfo = guildMembers[i];
			if (cguildHeroInfo.m_accountIndex == this.ReqMemberInfo.m_accountIndex && cguildHeroInfo.m_heroIndex == this.ReqMemberInfo.m_heroIndex)
			{
				guildMembers.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Checks run in this order: an unchanged position gets alert 1350. A sub-master choosing a
	/// position whose enum value is at or above their own gets 1339. Promotion to Master is offered
	/// only from SubMaster (confirm 1336); other ranks get 1299. Any other change asks confirm
	/// 1296, filled with the name, current position and new position.
	/// </summary>
	private void SetAlertPopupForChangePosition()
	{
		string m_name = this.ReqMemberInfo.m_name;
		GuildMemberPositionType positionFromSeverGrade = GuildStateManager.GetPositionFromSeverGrade(this.ReqMemberInfo.m_guildGrade);
		GuildMemberPositionType guildMemberPositionType = this.ReqMemberPos;
		string currentPositionName = GuildStateManager.GetPositionName(positionFromSeverGrade);
		string newPositionName = GuildStateManager.GetPositionName(guildMemberPositionType);
		if (positionFromSeverGrade == guildMemberPositionType)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1350), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			return;
		}
		if (MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster && (int)guildMemberPositionType >= (int)MonoSingletonWithCreate<GuildStateManager>.Instance.MyPosition)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1339), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			return;
		}
		if (guildMemberPositionType == GuildMemberPositionType.Master)
		{
			if (positionFromSeverGrade == GuildMemberPositionType.SubMaster)
			{
				string msg = string.Format(TableHelper.GetText(1336), m_name, currentPositionName, newPositionName);
				UIManager.getinstance.AlertPopupState(msg, AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqGuildChangeMemberGrade), string.Empty, string.Empty, string.Empty, true, null, true);
			}
			else
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1299), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			}
		}
		else
		{
			string msg2 = string.Format(TableHelper.GetText(1296), m_name, currentPositionName, newPositionName);
			UIManager.getinstance.AlertPopupState(msg2, AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqGuildChangeMemberGrade), string.Empty, string.Empty, string.Empty, true, null, true);
		}
	}

	/// <summary>
	/// Sends the chosen position's enum value as the grade. Nothing is sent without a selected
	/// member or when the stored grade already equals that value.
	/// </summary>
	private void SendReqGuildChangeMemberGrade()
	{
		int newGrade = (int)this.ReqMemberPos;
		if (this.ReqMemberInfo != null && this.ReqMemberInfo.m_guildGrade != newGrade)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildChangeMemberGrade(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.ReqMemberInfo.m_heroIndex, newGrade);
		}
	}

	/// <summary>
	/// Re-sorts, redraws the member list and refreshes guild info, but only while a member is
	/// selected.
	/// </summary>
	private void ResGuildChangeMemberGrade()
	{
		if (this.ReqMemberInfo != null)
		{
			this.RefeshMemberList();
			this.SetGuildInfo();
		}
	}

	private void ReqJoinMemberMessages(EventMessage msg)
	{
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		// Only requests the applicant list. The view switches in ResJoinMemberList when
		// RES_GuildRequestJoinHeros arrives.
		case "ClickOffReqList":
			this.SendReqJoinMemberList();
			break;
		case "RES_GuildRequestJoinHeros":
			this.ResJoinMemberList();
			break;
		case "ClickReqMemberAccept":
			// Accepting sends the request at once without a confirmation popup, unlike denying
			// below.
			this.ReqJoinMemberInfo = eventMessageEx.GetInParam<CGuildWaitingJoinHero>(0);
			this.SendReqAcceptMember();
			break;
		case "RES_GuildAllowJoin":
			this.ResAcceptMember(eventMessageEx.GetInParam<CGuildHeroInfo>(0));
			break;
		case "ClickReqMemberDeny":
		{
			this.ReqJoinMemberInfo = eventMessageEx.GetInParam<CGuildWaitingJoinHero>(0);
			string msg3 = string.Format(TableHelper.GetText(1381), this.ReqJoinMemberInfo.m_name);
			UIManager.getinstance.AlertPopupState(msg3, AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.SendReqDenyMember), string.Empty, string.Empty, string.Empty, true, null, true);
			break;
		}
		case "RES_GuildDenyJoin":
			this.ResDenyMember();
			break;
		case "ClickReqMemberInfo":
			this.ReqJoinMemberInfo = eventMessageEx.GetInParam<CGuildWaitingJoinHero>(0);
			if (this.ReqJoinMemberInfo != null)
			{
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.ReqJoinMemberInfo.m_heroIndex);
			}
			break;
		}
	}

	private void SendReqJoinMemberList()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildRequestJoinHeros(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID);
	}

	/// <summary>
	/// Shows the manager's pending join requests and leaves ReqListBtn out of the toggled left
	/// buttons.
	/// </summary>
	private void ResJoinMemberList()
	{
		GuildLeftBtnType guildLeftBtnType = GuildLeftBtnType.ReqListBtn | GuildLeftBtnType.MemberInfoBtn | GuildLeftBtnType.SortBox;
		MainWnd.LeftFrames.BtnFrame.SetType(guildLeftBtnType);
		MainWnd.LeftFrames.BtnFrame.SetToggle(guildLeftBtnType & ~GuildLeftBtnType.ReqListBtn, true);
		MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.ReqJoinList);
		MainWnd.LeftFrames.ListFrame.ReqJoinList.SetListInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.ReqJoinMemberList);
		GuildInfoType centerBtns = GuildInfoType.EditBtn;
		GuildInfoType leftBtns = GuildInfoType.InfoBtn;
		GuildInfoType rightBtns = (!MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.GuildMember > 1L) ? GuildInfoType.CancelBtn : GuildInfoType.DisbandBtn;
		MainWnd.RightFrames.InfoFrame.SetType(centerBtns | leftBtns | rightBtns);
		this.SetToggleRightBtn(centerBtns, leftBtns, rightBtns);
		this.SetGuildInfo();
	}

	private void SendReqAcceptMember()
	{
		if (this.ReqJoinMemberInfo != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildAllowJoin(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.ReqJoinMemberInfo.m_heroIndex);
		}
	}

	/// <summary>
	/// Drops the applicant from the request list, adds the returned hero, recomputes the member
	/// count and re-sorts. Only the request list is redrawn, since that is the panel on screen.
	/// </summary>
	private void ResAcceptMember(CGuildHeroInfo hero)
	{
		if (this.ReqJoinMemberInfo != null)
		{
			this.RemoveReqJoinMember();
			// in place of an entry the list still holds from an earlier membership
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.RemoveAll((CGuildHeroInfo m) => m.m_heroIndex == hero.m_heroIndex);
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.Add(hero);
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_memberCount = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.Count;
			MainWnd.LeftFrames.ListFrame.ReqJoinList.RefeshList();
			this.SortMemberList();
			this.SetGuildInfo();
		}
	}

	private void SendReqDenyMember()
	{
		if (this.ReqJoinMemberInfo != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildDenyJoin(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.ReqJoinMemberInfo.m_heroIndex);
		}
	}

	/// <summary>
	/// Removes the denied applicant locally and refreshes the request list. No member changes, so
	/// the member list is only re-sorted.
	/// </summary>
	private void ResDenyMember()
	{
		if (this.ReqJoinMemberInfo != null)
		{
			this.RemoveReqJoinMember();
			MainWnd.LeftFrames.ListFrame.ReqJoinList.RefeshList();
			this.SortMemberList();
		}
	}

	/// <summary>
	/// Same backward removal as RemoveReqMember, matched on both account and hero index.
	/// </summary>
	private void RemoveReqJoinMember()
	{
		List<CGuildWaitingJoinHero> reqJoinMemberList = MonoSingletonWithCreate<GuildStateManager>.Instance.ReqJoinMemberList;
		for (int i = reqJoinMemberList.Count - 1; i >= 0; i--)
		{
			CGuildWaitingJoinHero cguildWaitingJoinHero = reqJoinMemberList[i];
			if (cguildWaitingJoinHero.m_accountIndex == this.ReqJoinMemberInfo.m_accountIndex && cguildWaitingJoinHero.m_heroIndex == this.ReqJoinMemberInfo.m_heroIndex)
			{
				reqJoinMemberList.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// The applicant last clicked in the request list, read later by the accept and deny senders
	/// and their reply handlers.
	/// </summary>
	private CGuildWaitingJoinHero ReqJoinMemberInfo;

	/// <summary>
	/// The member last clicked in the member list, used by expulsion, position change and their
	/// replies. Init clears it.
	/// </summary>
	private CGuildHeroInfo ReqMemberInfo;

	/// <summary>
	/// The position picked in ClickSetMemberPosition, compared in the alert checks and sent as the
	/// new grade.
	/// </summary>
	private GuildMemberPositionType ReqMemberPos = GuildMemberPositionType.Member;

	/// <summary>
	/// Records whether the info view or the donation view was built last, so ClickGuildInfo redraws
	/// the same one.
	/// </summary>
	private bool IsViewGuildInfo = true;

	/// <summary>
	/// The center button group last passed to SetToggleRightBtn.
	/// </summary>
	private GuildInfoType RbtnsC;

	private GuildInfoType RbtnsL;

	private GuildInfoType RbtnsR;
}
