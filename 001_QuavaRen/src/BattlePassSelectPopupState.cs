/*
 * Shows the chapter pass popup, checks the requirements when the player picks one or five passes,
 * and then asks the server to resolve the chapter that many times at once. SetParams takes the
 * ChapterManager from parameter 0. OnEnter creates the popup once under PanelNGUI1, OnActive and
 * OnInactive show and hide it, and OnExit destroys it. Click events reach OnClickBattlePass
 * through OnEvent.
 */
using UnityEngine;
using Nettention.Proud;


public class BattlePassSelectPopupState : UISubState_Base {

	private GameObject StateObj = null;

	ChapterManager ChapterMng = null;

	BattlePassSelectPopup PopupMng = null;

	public BattlePassSelectPopupState() { }

	public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );

		// Later clicks read the episode, chapter, star count and action point cost from this
		// manager; with no manager, every click is ignored.
		ChapterMng = GetParam<ChapterManager>( 0 );
	}

	public override void OnEnter ()
	{
		base.OnEnter ();

		// 팝업 생성.
		if( StateObj == null )
		{
			StateObj = ResManager.LoadAndInstantiate( "UI", "Town/Chapter/Popup/BattlePassSelectPopup" );
			GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI1.transform );
			
			PopupMng = StateObj.GetComponent< BattlePassSelectPopup >();
		}
	}

	public override void OnActive ()
	{
		base.OnActive (); 

		if( StateObj != null )
		{
			StateObj.SetActive( true );
		}
	}

	public override void OnInactive ()
	{
		base.OnInactive ();

		if( StateObj != null )
		{
			StateObj.SetActive( false );
		}
	}

	public override void OnExit ()
	{
		base.OnExit ();

		if( StateObj != null )
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnEvent( EventMessage msg )
	{
		base.OnEvent( msg );

		switch( msg.Msg )
		{
		// The number passed is how many clears are requested, and it multiplies the ticket, action
		// point and inventory requirements.
		case "OnClickBattlePassOne"  :		OnClickBattlePass(1);					break;
		case "OnClickBattlePassFive" :		OnClickBattlePass(5);					break;
		}
	}

	/// <summary>
	/// The ticket and star checks fail without feedback; only a shortfall in action points or
	/// inventory space shows a popup.
	/// </summary>
	void OnClickBattlePass(int passCnt)
	{
		// 챕터매니저가 있는가?
		if(ChapterMng == null) return;
		
		// 패스권 검사.
		if(Singleton<VData>.Instance.AvatarInvenMng.GetEtcItemCount( eETC_TYPE.CHAPTER_CLEAR_TICKET ) < passCnt) return;
		
		// 별 3개
		if(ChapterMng.StarCount < 3) return;
		
		// 액션포인트 검사.
		int curActionPoint = Singleton<VData>.Instance.Player.actionPoint;
		// Cost scales linearly: a chapter costing 6 points run 5 times needs 30. Any shortfall
		// shows the action point lack popup instead of sending the request.
		int requiredActionPoint = ChapterMng.ChapterData.action_Point_Cost*passCnt;
		if(curActionPoint < requiredActionPoint)
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.ACTION_POINT);
			return;
		}
		
		// 인벤토리 검사
		int remInvenCount = Singleton<VData>.Instance.AvatarInvenMng.GetRemInvenCount(eINVENTORY.INVEN_ITEM);
		// Example: a rank-3 item count of 2 with 5 passes needs 10 free slots.
		int requiredInvenCount = passCnt * TableManager.Get<Table_MAP_CLEAR_RANK>(3).add_Item_Count; // 모두 3성 랭크로 인벤토리 검사
		if(requiredInvenCount > remInvenCount)
		{ 
			// Too little space does not stop the run: the warning popup gets a callback that sends
			// the same request with a fixed count of 1 or 5.
			if(passCnt == 1)
				UIManager.getinstance.AlertPopupState(
						TableHelper.GetText(100000), 
						AlertPopupScript.BUTTONTYPE.YESORNO, 
						ReqBattlePassOneInning
						);
			else if(passCnt == 5)
				UIManager.getinstance.AlertPopupState(
						TableHelper.GetText(100000), 
						AlertPopupScript.BUTTONTYPE.YESORNO, 
						ReqBattlePassFiveInning
						);			
		}
		else
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ResultSingleChapter_atOnce(
					HostID.HostID_Server, RmiContext.ReliableSend,
					Singleton<VData>.Instance.Player.index,
					ChapterMng.EpisodeIndex,
					ChapterMng.ChapterIndex,
					passCnt
					);
		}
	}

	void ReqBattlePassOneInning()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ResultSingleChapter_atOnce(
				HostID.HostID_Server, RmiContext.ReliableSend,
				Singleton<VData>.Instance.Player.index,
				ChapterMng.EpisodeIndex,
				ChapterMng.ChapterIndex,
				1
				);
	}

	void ReqBattlePassFiveInning()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ResultSingleChapter_atOnce(
				HostID.HostID_Server, RmiContext.ReliableSend,
				Singleton<VData>.Instance.Player.index,
				ChapterMng.EpisodeIndex,
				ChapterMng.ChapterIndex,
				5
				);
	}

}
