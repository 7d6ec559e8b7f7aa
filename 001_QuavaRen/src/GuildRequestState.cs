using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

//--------------------------------------------------------------------------------
// GuildRequestState
//
// 길드에 가입 신청한 상태
//--------------------------------------------------------------------------------
public class GuildRequestState : GuildBaseState
{
	public GuildRequestState() { }

	/// <summary>
	/// Init runs after base.SetParams, so the base state has taken its parameters before the window
	/// is laid out.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams (stateParams);

		Init ();
	}

	//----------------------------------------------------------------------
	// Init
	// 초기 초기화
	//----------------------------------------------------------------------

	protected void Init()
	{
		// Opening this state always lands on the Info tab, then shows the pending-request view
		// through OnClickGuildInfo.
		MainWnd.Tabs.SetCurTab (GuildTabType.Info);
		MainWnd.RightFrames.SetType (GuildRightFrameType.Info);
		OnClickGuildInfo ();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		switch( msg.Msg )
		{
			case "ClickGuildInfo":					OnClickGuildInfo();	break;
			case "ClickInquiryMember":				SendGuildMembers();	break;
			case "RES_GuildMembers":				ResGuildMembers();	break;
			case "ClickMemberInfo":
			{
				// The message must be an EventMessageEx with a CGuildHeroInfo at index 0; with a
				// plain EventMessage the as-cast gives null and the call throws.
				var info = (msg as EventMessageEx).GetInParam<CGuildHeroInfo>(0);
				GuildJoinedState.SendReqMemberInfo(info);
				break;
			}
			case "ClickReqCancel":					SendReqCancel();	break;
			case "RES_GuildCancelJoin":				ResReqCancel();		break;
		}
	}

	//----------------------------------------------------------------------
	//
	// 길드원 확인 응답 받음
	// 
	//----------------------------------------------------------------------
	
	private void ResGuildMembers()
	{
		// The member view swaps InfoBtn for MemberInfoBtn; the sort box is shown here but is not
		// part of the toggle mask below.
		GuildLeftBtnType type = GuildLeftBtnType.SortBox |
		                        GuildLeftBtnType.DonationBtn |
		                        GuildLeftBtnType.MemberInfoBtn;

		MainWnd.LeftFrames.BtnFrame.SetType( type );
		// Flag math: every button in type except SortBox is switched on.
		MainWnd.LeftFrames.BtnFrame.SetToggle( type & ~GuildLeftBtnType.SortBox, true );

		MainWnd.LeftFrames.ListFrame.SetType( GuildLeftListType.MemberList | GuildLeftListType.Board );
		MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo( MonoSingletonWithCreate<GuildStateManager>.Instance.InquireMemberList, false, true );
		// The member view clears the board, while the request view shows table text 1334.
		MainWnd.LeftFrames.ListFrame.Board.text = string.Empty;

		// From the member list the right frame offers cancelling the request or going back to the
		// guild info.
		GuildInfoType infoType = GuildInfoType.CancelBtn | GuildInfoType.InfoBtn;

		MainWnd.RightFrames.InfoFrame.SetType( infoType );
		MainWnd.RightFrames.InfoFrame.SetToggle( infoType, true );

		SetGuildInfo();
	}

	//----------------------------------------------------------------------
	//
	// 길드 정보 버튼 클릭
	// 
	//----------------------------------------------------------------------
	
	private void OnClickGuildInfo()
	{
		GuildLeftBtnType type = GuildLeftBtnType.SortBox |
		                        GuildLeftBtnType.InfoBtn |
		                        GuildLeftBtnType.DonationBtn;

		MainWnd.LeftFrames.BtnFrame.SetType( type );
		MainWnd.LeftFrames.BtnFrame.SetToggle( type & ~GuildLeftBtnType.SortBox, true );
		MainWnd.LeftFrames.BtnFrame.SetSortType();

		MainWnd.LeftFrames.ListFrame.SetType( GuildLeftListType.WaitJoinList | GuildLeftListType.Board );
		// The wait-join list always holds exactly one entry, the guild the request was sent to.
		MainWnd.LeftFrames.ListFrame.WaitJoinList.SetListInfo( CreateSearchInfo(), true );
		MainWnd.LeftFrames.ListFrame.Board.text = TableHelper.GetText(1334);

		GuildInfoType infoType = GuildInfoType.InquiryMemberBtn | GuildInfoType.CancelBtn;

		MainWnd.RightFrames.InfoFrame.SetType( infoType );
		MainWnd.RightFrames.InfoFrame.SetToggle( infoType, true );

		SetGuildInfo();
	}

	//----------------------------------------------------------------------
	//
	// GuildSearchInfo 데이터 생성
	//
	//----------------------------------------------------------------------

	private List<RecvGuildSearchInfo> CreateSearchInfo()
	{
		var searchInfos = new List<RecvGuildSearchInfo>();

		var search = new CGuildSearchInfo();

		search.m_guildInfo = MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo.m_guildInfo;
		// Status 1 is the value GuildSearchState reads as a pending request, which shows
		// ReqCancelBtn.
		search.m_status = 1;
		// No remaining time is carried for this entry.
		search.m_statusRemainTime = 0.0;
		search.m_requestTime = MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo.m_requestJoinDate;

		searchInfos.Add( new RecvGuildSearchInfo( search ) );

		return searchInfos;
	}

	//----------------------------------------------------------------------
	//
	// GuildInfo를 셋팅함
	//
	//----------------------------------------------------------------------

	private void SetGuildInfo()
	{
		// The info panel always shows the guild from WaitJoinGuildInfo, not a list selection.
		MonoSingletonWithCreate<GuildStateManager>.Instance.SetGuildInfo( MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo.m_guildInfo );
	}

	//----------------------------------------------------------------------
	//
	// 길드원 요청을 보낸다.
	// 
	//----------------------------------------------------------------------
	
	private void SendGuildMembers()
	{
		// Reuses the search state's sender, which sends nothing when the guild id is 0.
		GuildSearchState.SendReqGuildMemgers( MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo.m_guildInfo.m_guildID );
	}

	//----------------------------------------------------------------------
	//
	// 길드 가입 취소 요청을 보낸다.
	// 
	//----------------------------------------------------------------------
	
	private void SendReqCancel()
	{
		// [REQ_GuildCancelJoin] 
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildCancelJoin( 
			Nettention.Proud.HostID.HostID_Server,
			Nettention.Proud.RmiContext.ReliableSend, 
			Singleton<VData>.Instance.Player.accountIndex,
			Singleton<VData>.Instance.Player.index,
			MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo.m_guildInfo.m_guildID
		);
	}

	//----------------------------------------------------------------------
	//
	// 신청 취소 응답 받음
	// 
	//----------------------------------------------------------------------
	
	private void ResReqCancel()
	{
		// The cancel reply leaves this state, with GuildEmptyState passed as the state to open in
		// its place.
		RecursiveCloseAddParentPopup( 1, GetType(), typeof(GuildEmptyState) );
	}
}
