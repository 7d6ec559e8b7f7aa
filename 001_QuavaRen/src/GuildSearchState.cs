using UnityEngine;
using QuavaRen;

//--------------------------------------------------------------------------------
// GuildSearchState
//
// 길드를 찾는 상태
//--------------------------------------------------------------------------------
public class GuildSearchState : GuildBaseState
{
	public GuildSearchState() { }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		Init ();
	}
	
	//----------------------------------------------------------------------
	// Init
	// 초기 초기화
	//----------------------------------------------------------------------

	protected void Init()
	{
		MainWnd.Tabs.SetCurTab (GuildTabType.Search);
		MainWnd.LeftFrames.BtnFrame.SetType( GuildLeftBtnType.Search );

		SetGuildSearch( true );
		SetGuildInfo();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		switch( msg.Msg )
		{
			// Guild info is refreshed after the slot is selected so the panel follows the new
			// selection.
			case "SelectGuildFindSlot":			OnSelectSlot( msg as EventMessageEx );	SetGuildInfo();	break;
			// The keyword is read from the input at click time and sent as typed.
			case "ClickSearch":					SendSearch( MainWnd.LeftFrames.BtnFrame.SearchInput.value );	break;
			// A search reply rebuilds the list with reset, then the info panel follows whatever
			// GetSelectInfo returns after the reset.
			case "RES_GuildSearch":				SetGuildSearch( true );	SetGuildInfo();	break;
			case "ClickInquiryMember":			SendGuildMembers();		break;
			case "RES_GuildMembers":			ResGuildMembers();		break;
			case "ClickMemberInfo":
			{
				var info = (msg as EventMessageEx).GetInParam<CGuildHeroInfo>(0);
				GuildJoinedState.SendReqMemberInfo(info);
				break;
			}
			// Going back to the guild list passes reset false, so the current selection is kept.
			case "ClickInquiryGuild":			SetGuildSearch( false );						break;
			case "ClickReqJoin":				SendReqJoin();									break;
			case "RES_GuildRequestJoin":
			{
				// The join reply picks the next state by IsJoined: joined goes to
				// GuildJoinedState, otherwise to GuildRequestState.
				if ( MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined )
					RecursiveCloseAddParentPopup( 1, typeof(GuildJoinedState) );
				else
					RecursiveCloseAddParentPopup( 1, typeof(GuildRequestState) );
				break;
			}
			case "ClickSearchGuildWorldTree":		ClickSearchGuildWorldTree();	break;
		}
	}

	//----------------------------------------------------------------------
	//
	// 슬롯 선택
	// 
	//----------------------------------------------------------------------
	
	private void OnSelectSlot( EventMessageEx ex )
	{
		// The index must be valid for SearchGuildList; an out-of-range index throws.
		int index = ex.GetInParam<int>(0);
		RecvGuildSearchInfo info = MonoSingletonWithCreate<GuildStateManager>.Instance.SearchGuildList[index];

		MainWnd.LeftFrames.ListFrame.FindGuildList.SetSelect( index );
		bool isSelected = MainWnd.LeftFrames.ListFrame.FindGuildList.IsSelected();
		bool isWorldTree = MainWnd.LeftFrames.ListFrame.FindGuildList.IsWorldTree();

		MainWnd.RightFrames.SetType( GuildRightFrameType.Info );

		GuildInfoType wt = GuildInfoType.WorldTreeBtn;
		GuildInfoType member = GuildInfoType.InquiryMemberBtn;
		GuildInfoType req = GuildInfoType.ReqJoinBtn;

		// Status 0 keeps ReqJoinBtn, 1 shows WaitJoinBtn, any other value shows InvalidJoinBtn.
		if ( info.RecvInfo.m_status != 0 )
			req = (info.RecvInfo.m_status == 1) ? GuildInfoType.WaitJoinBtn : GuildInfoType.InvalidJoinBtn;

		bool bMember = isSelected;
		// The request button is enabled only for a selected row and only when the player is in no
		// guild.
		bool bReq = !MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined ? isSelected : false;

		// With no selection the right frame shows no buttons at all.
		MainWnd.RightFrames.InfoFrame.SetType( (!isSelected) ? GuildInfoType.None : wt | member | req );
		MainWnd.RightFrames.InfoFrame.SetToggle(
			((isWorldTree ? wt : GuildInfoType.None) | 
			 (bMember ? member : GuildInfoType.None) | 
			 (bReq ? req : GuildInfoType.None)), 
			true );

		MainWnd.RightFrames.InfoFrame.SetWaitJoinTIme( info.RecvInfo.m_statusRemainTime );
	}

	//----------------------------------------------------------------------
	//
	// 검색용 InputField를 통해 키워드를 보내어 검색작업을 함
	// 
	//----------------------------------------------------------------------
	
	public static void SendSearch( string name )
	{
		// [REQ_GuildSearch]	길드 찾기
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildSearch( 
			Nettention.Proud.HostID.HostID_Server,
			Nettention.Proud.RmiContext.ReliableSend, 
			Singleton<VData>.Instance.Player.accountIndex,
			Singleton<VData>.Instance.Player.index,
			name 
		);
	}

	//----------------------------------------------------------------------
	//
	// 길드찾기 셋팅
	//
	//----------------------------------------------------------------------

	private void SetGuildSearch( bool reset )
	{
		MainWnd.LeftFrames.ListFrame.SetType( GuildLeftListType.FindGuildList );
		MainWnd.LeftFrames.ListFrame.FindGuildList.SetListInfo( MonoSingletonWithCreate<GuildStateManager>.Instance.SearchGuildList, reset );

		SetRightBtns( true );
	}

	//----------------------------------------------------------------------
	//
	// 버튼을 길드 찾기 페이지 인지에 따라 셋팅함
	// 
	//----------------------------------------------------------------------
	
	private void SetRightBtns( bool guildPage )
	{
		MainWnd.RightFrames.SetType( GuildRightFrameType.Info );

		var top = MainWnd.LeftFrames.ListFrame.FindGuildList.GetSelectInfo();
		// Here only statuses 2 and above disable joining; status 1 keeps ReqJoinBtn.
		var isRequest = ( top.RecvInfo != null && top.RecvInfo.m_status >= 2 );

		GuildInfoType wt = GuildInfoType.WorldTreeBtn;
		// true picks InquiryMemberBtn and false picks InquiryGuildBtn; the search list passes
		// true, the member list false.
		GuildInfoType member = guildPage ? GuildInfoType.InquiryMemberBtn : GuildInfoType.InquiryGuildBtn;
		GuildInfoType req = isRequest ? GuildInfoType.InvalidJoinBtn : GuildInfoType.ReqJoinBtn;

		bool bReq = !MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined;
		bool isSelected = MainWnd.LeftFrames.ListFrame.FindGuildList.IsSelected();
		bool isWorldTree = MainWnd.LeftFrames.ListFrame.FindGuildList.IsWorldTree();

		MainWnd.RightFrames.InfoFrame.SetType( (!isSelected) ? GuildInfoType.None : wt | member | req );
		// The member button is always in the mask, but the toggle is turned on only while a row is
		// selected.
		MainWnd.RightFrames.InfoFrame.SetToggle(
			( (isWorldTree ? wt : GuildInfoType.None) | member | 
			  (bReq ? req : GuildInfoType.None) ), isSelected );
	}

	//----------------------------------------------------------------------
	//
	// 선택한 길드아이디로 길드원을 조회한다.
	// 
	//----------------------------------------------------------------------
	
	private void SendGuildMembers()
	{
		RecvGuildSearchInfo top = MainWnd.LeftFrames.ListFrame.FindGuildList.GetSelectInfo();
		// With no selected row nothing is sent.
		if ( top.RecvInfo != null )
			SendReqGuildMemgers( top.RecvInfo.m_guildInfo.m_guildID );
	}

	public static void SendReqGuildMemgers( long guildID )
	{
		// Guild id 0 is skipped, so an empty entry never triggers a member request.
		if (guildID == 0)
			return;

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildMembers( 
			Nettention.Proud.HostID.HostID_Server,
			Nettention.Proud.RmiContext.ReliableSend, 
			Singleton<VData>.Instance.Player.accountIndex,
			Singleton<VData>.Instance.Player.index, 
			guildID 
			);
	}

	//----------------------------------------------------------------------
	//
	// 길드원 확인 응답 받음
	//
	//----------------------------------------------------------------------
	
	private void ResGuildMembers()
	{
		MainWnd.LeftFrames.ListFrame.SetType( GuildLeftListType.MemberList );
		MainWnd.LeftFrames.ListFrame.MemberList.SetListInfo( MonoSingletonWithCreate<GuildStateManager>.Instance.InquireMemberList, false, true );

		SetRightBtns( false );
	}

	//----------------------------------------------------------------------
	//
	// GuildInfo를 셋팅함
	//
	//----------------------------------------------------------------------

	private void SetGuildInfo()
	{
		RecvGuildSearchInfo top = MainWnd.LeftFrames.ListFrame.FindGuildList.GetSelectInfo();
		// With no selection the guild info is set to null.
		if ( top.RecvInfo != null )
			MonoSingletonWithCreate<GuildStateManager>.Instance.SetGuildInfo( top.RecvInfo.m_guildInfo );
		else
			MonoSingletonWithCreate<GuildStateManager>.Instance.SetGuildInfo( null );
	}

	//----------------------------------------------------------------------
	//
	// 길드 가입 요청을 보낸다.
	//
	//----------------------------------------------------------------------
	
	private void SendReqJoin()
	{
		var top = MainWnd.LeftFrames.ListFrame.FindGuildList.GetSelectInfo();
		// A join request is sent only for a selected row.
		if ( top.RecvInfo != null )
		{
			// [REQ_GuildRequestJoin]
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildRequestJoin( 
				Nettention.Proud.HostID.HostID_Server,
				Nettention.Proud.RmiContext.ReliableSend, 
				Singleton<VData>.Instance.Player.accountIndex,
				Singleton<VData>.Instance.Player.index,
				top.RecvInfo.m_guildInfo.m_guildID
				);
		}
	}

	//----------------------------------------------------------------------
	//
	// 선택된 길드아이디에 따라 세계나무 페이지를 연다
	//
	//----------------------------------------------------------------------
	
	private void ClickSearchGuildWorldTree()
	{
		var top = MainWnd.LeftFrames.ListFrame.FindGuildList.GetSelectInfo();
		if ( top.RecvInfo == null )
			return;

		// The world tree event carries the guild id as its only parameter.
		UIStateManager.SendEventMessage( "OnWorldTreeClick", new object[]{ top.RecvInfo.m_guildInfo.m_guildID } );
	}
}
