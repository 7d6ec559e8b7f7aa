/*
 * Runs the guild screen's sub-state: entering creates the guild manager object, opens the first
 * tab and sets the town title, and exiting destroys that object. Activation and deactivation only
 * show or hide the manager's main window and refresh the title. OnEvent routes tab clicks. Tabs 1
 * and 4 switch at once. Tab 2 first sends a request and switches only when the response event
 * arrives. Tab 3 sends a request and may switch either at once or on the response. A popup change
 * at the top of a guild state chain is widened to remove every popup.
 */
using UnityEngine;

using Nettention.Proud;

public class GuildMainState : UISubState_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}	
	
	public override void OnEnter()
	{
		base.OnEnter();

		// The guild manager object is created before SetTab1, because SetTab1 reads the manager's
		// join flags.
		MonoSingletonWithCreate<GuildStateManager>.Instance.CreateObject();
	
		SetTab1();
		SetTitle();
	}

	void SetTitle()
	{
		string title = TableHelper.GetText(50021);
		UIStateManager.SendEventMessage("SetTownModeTitleText", title);
	}
	
	public override void OnActive()
	{
		base.OnActive();

		// MainWnd is a Unity object, so this check is false when the window is unassigned or
		// destroyed.
		if( MonoSingletonWithCreate<GuildStateManager>.Instance.MainWnd )
			MonoSingletonWithCreate<GuildStateManager>.Instance.MainWnd.gameObject.SetActive( true );	

		SetTitle();
	}
	
	public override void OnInactive()
	{
		base.OnInactive();
		
		if( MonoSingletonWithCreate<GuildStateManager>.Instance.MainWnd )
			MonoSingletonWithCreate<GuildStateManager>.Instance.MainWnd.gameObject.SetActive( false );
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		// Pairs with CreateObject in OnEnter, so the manager object lives only while this state is
		// entered.
		MonoSingletonWithCreate<GuildStateManager>.Instance.DestroyObject();
	}


	public override RemoveType RemovePopup(bool isActive = true)
	{
        // Evaluated before the base call, so the check sees the popup chain as it was before
        // anything was removed.
        bool isRemoveAll = IsRemoveAllPopup();

        RemoveType removeType = base.RemovePopup(isActive);

        // Popup이 세팅된 상태로 최상위 Popup을 원초적으로 Remove시켜주는 함수
        if (isRemoveAll == true)
            return RemoveAllPopup();
        else
		    return removeType;
	}

    /// <summary>
    /// True only when the direct popup exists, has no popup of its own, and its runtime type
    /// strictly derives from GuildBaseState. An instance of GuildBaseState itself gives false,
    /// since IsSubclassOf excludes the type itself.
    /// </summary>
    bool IsRemoveAllPopup()
    {
        UISubState_Base PopupState = Popup;

        if (PopupState == null)
            return false;

        if (PopupState.Popup != null)
            return false;

        if( PopupState.GetType().IsSubclassOf(typeof(GuildBaseState)) == true )
            return true;

        return false;
    }
	
	
	//------------------------------------------------------------------------------------------------
	// event function
	//------------------------------------------------------------------------------------------------	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if( msg.Msg == "ClickTab1" ) {
			
			SetTab1();
		}
		else if( msg.Msg == "ClickTab2" ) {
			
			// Clicking tab 2 only sends an empty search. The switch to the search popup happens
			// when RES_GuildSearch arrives.
			SendReqRecommandGuildList();
		}		
        // 검색탭을 이미 보고 있는 상태에서 서버에 Request를 또 보내 Response가 왔고, 다시 검색탭으로 그리게 되면 버벅거리는 현상 방지코드
        else if( IsActiveGuildState( typeof(GuildSearchState) ) == false && msg.Msg == "RES_GuildSearch" ) {
			
			SetTab2();
		}
		else if( msg.Msg == "ClickTab3" ) {
			
			// SendReqEmblemAuctionList may switch to tab 3 at once. RES_GuildEmblemAuctionList
			// switches again only if GuildEmblemState is not already the direct popup.
			SendReqEmblemAuctionList();
		}
		else if ( IsActiveGuildState( typeof(GuildEmblemState) ) == false && msg.Msg == "RES_GuildEmblemAuctionList" ) {
			
			SetTab3();
		}		
		else if( msg.Msg == "ClickTab4" ) {
			
			SetTab4();
		}
		else if ( msg.Msg == "OnWorldTreeClick") {

			OnWorldTreeClick(msg as EventMessageEx);
		}		
		else if( msg.Msg == "OpenWorldTree") {
			
			RecursiveSetParentSinglePopup(1, typeof(WorldTreeState) );
		}
	}

	void SetTab1()
	{	
		// Priority is joined, then pending request, then neither, so a joined player never sees
		// the request state.
		RemoveAllPopup();
			
		if( MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined ) {
						
			SetPopup( typeof(GuildJoinedState) );
		}
		else if( MonoSingletonWithCreate<GuildStateManager>.Instance.IsReqJoin ) {
			
			SetPopup( typeof(GuildRequestState) );
		}
		else {
				
			SetPopup( typeof(GuildEmptyState) );
		}
	}
	
	void SetTab2()
	{
		RemoveAllPopup();
			
		SetPopup( typeof(GuildSearchState) );		
	}
	
	void SendReqRecommandGuildList()
	{
		GuildSearchState.SendSearch(string.Empty);
	}
	
	void SendReqEmblemAuctionList()
	{
		bool ignore = GuildStateManager.SendReqEmblemAuctionList(GuildEmblemWeekType.Now);
		// A true result from the manager means the request was skipped, and the tab is not
		// switched here.
		if( ignore )
			return;

		SetTab3();
	}
	
	void SetTab3()
	{
		RemoveAllPopup();
		
		SetPopup( typeof(GuildEmblemState) );
	}

    /// <summary>
    /// Compares the exact runtime type, so a subclass of the given type counts as not active.
    /// </summary>
    bool IsActiveGuildState(System.Type type)
    {
        if (Popup == null || Popup.GetType() != type)
            return false;

        return true;
    }

	void SetTab4()
	{
	}
	
	
    //-----------------------------------------------------------//
    public void OnWorldTreeClick(EventMessageEx msgEx)
    {
		// Ignores messages that are not EventMessageEx or carry no first input parameter.
		if(null == msgEx || false == msgEx.IsInParam(0))
			return;		
		
		long treeType = msgEx.GetInParam<long>(0);		
		
		// Sends the tree type read from parameter 0 reliably to the server, together with the
		// player's account index and player index.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeState(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, treeType);
    }	
}
