/*
 * Drives a horizontally paged chapter map in which each page is one episode from the episode list.
 * Init finds the starting page from an episode index, sizes pages to the UI root width, sets up
 * the wrap content and scroll-view callbacks, then draws that page. Drags and arrow clicks change
 * PageIndex, tween the scroll view onto that page's position and call RenewalUI to refresh the
 * arrows, title, stars, reward and quest buttons. OnInitializeItem fills recycled wrap items and
 * keeps MinRealIndex and MaxRealIndex up to date, and MoveScrollView uses that span to turn a
 * position into a drag amount.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;

public class ChaptermapManager : MonoBehaviour
{
	//===========================================================================
	//	MemberVariable
	//===========================================================================
	int PageWidth = 1280;
	/// <summary>
	/// Cancels out inside ResetRealIndex's arithmetic, so only the active child count shapes the
	/// index span there.
	/// </summary>
	int WrapCount = 3;
	/// <summary>
	/// A drag must leave the page's resting x by more than this many units before
	/// CurrentPositionToIndex moves to a neighbouring page.
	/// </summary>
	readonly int NextPageThreshold = 100;

	int PageIndex;
	int PageMaxCount;
	/// <summary>
	/// Highest and lowest real item indices the wrap content lays out, set by ResetRealIndex and
	/// read by MoveScrollView.
	/// </summary>
	int MaxRealIndex;
	int MinRealIndex;
	int WrapCenterCount;

	//===========================================================================
	//	GameObject
	//===========================================================================
	public UIScrollView ScrollView;
	public UIWrapContent WrapContent;
	public GameObject GoPrevOn;
	public GameObject GoPrevOff;
	public GameObject GoNextOn;
	public GameObject GoNextOff;
	public GameObject GoRewardOff;
	public GameObject GoComplete;
	public UILabel LblStar;
	public UILabel LblJam;
	public UISprite SpriteQuestNew;
	public VButton ButtonQuest;

	//===========================================================================
	//	Property
	//===========================================================================
	List<QuavaRen.CChapterEnterInfo> CurrentChapterInfo
	{
		// Returns the current page's chapters, or null when PageIndex is at or past the end of the
		// episode list.
		get
		{
			if( PageIndex >= Singleton<VData>.Instance.EpisodeMng.EpisodeList.Count ) return null;

			return Singleton<VData>.Instance.EpisodeMng.EpisodeList[PageIndex].ChapterList;
		}
	}

	/// <summary>
	/// Pages rest at negative multiples of PageWidth, so page 2 with a width of 1280 rests at x =
	/// -2560.
	/// </summary>
	public Vector3 CurrentIndexToPosition { get { return Vector3.left * PageIndex * PageWidth; } }

	/// <summary>
	/// Compares the view's x with the page's resting x: more than the threshold to the left means
	/// the next page, to the right means the previous one. At page 1 (rest -1280), a view at x
	/// -1400 is 120 units past, so the result is page 2.
	/// </summary>
	public int CurrentPositionToIndex
	{
		get
		{
			Vector3 move = CurrentIndexToPosition;
			float moveGap = Mathf.Abs( move.x - ScrollView.transform.localPosition.x );

			if( move.x > ScrollView.transform.localPosition.x && moveGap > NextPageThreshold ) 
			{
				return PageIndex + 1;
			}
			else if( move.x < ScrollView.transform.localPosition.x && moveGap > NextPageThreshold ) 
			{
				return PageIndex - 1;
			}


			return PageIndex;
		}
	}

	//===========================================================================
	//	Initialize
	//===========================================================================
	public void Init( int curEpisodeID )
	{
		List<EpisodeData> listEpisode = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
		// Stays -1 when no episode's season index equals curEpisodeID.
		int episodeID = -1;
		for( int i = 0; i < listEpisode.Count; ++i )
		{
			if( curEpisodeID == listEpisode[i].TableData.season_Episode.index ) 
			{
				episodeID = i;
				break;
			}
		}

		UIRoot uiRoot = NGUITools.FindInParents< UIRoot >( gameObject );
		if( uiRoot != null )
		{
			PageWidth = uiRoot.manualWidth;
		}

		// At the maximum resolution setting, the clip region and item size are stretched to the
		// full root size.
		if( MonoSingleton< UIResolutionMng >.Instance.IsChangeResolutionMaximum )
		{
			ScrollView.panel.baseClipRegion = new Vector4( 0, 0, uiRoot.manualWidth, uiRoot.manualHeight );
			WrapContent.itemSize = uiRoot.manualWidth;
		}

		PageMaxCount = listEpisode.Count;

		// The wrap gets one item per episode, and startIndex puts it on the found episode's page.
		WrapContent.minIndex = 0;
		WrapContent.maxIndex = PageMaxCount - 1;
		WrapContent.onInitializeItem = OnInitializeItem;
		WrapContent.startIndex = episodeID;

		ScrollView.onDragStarted = OnDragStarted;
		ScrollView.onDragFinished = OnDragFinished;
		ScrollView.onDraging = OnDraging;

		NGUIUtility.ResetWrapContent( ScrollView, WrapContent );

		InitPage( episodeID );
	}

	void InitPage( int pageIdx )
	{
		PageIndex = pageIdx;
		
		RenewalUI();
	}

	//===========================================================================
	//	MemberMethod
	//===========================================================================
	// UI갱신
	void RenewalUI()
	{
		RenewalArrowInfo();
		RenewalTitleInfo();
		RenewalRewardInfo();
		RenewalBottomButton();
		RenewalMenuButton();
	}

	// 상단 제목 갱신
	void RenewalTitleInfo()
	{
		int titleID = Singleton<VData>.Instance.EpisodeMng.EpisodeList[PageIndex].TableData.season_Episode_String.index;
		UIStateManager.SendEventMessage( "SetTitleChaptermapState", TableHelper.GetText( titleID ) );
	}

	// 리워드 갱신
	void RenewalRewardInfo()
	{
		// Sums the star results over every chapter of the page and shows the total against a fixed
		// 30.
		int curStar = 0;
		for( int i = 0; i < CurrentChapterInfo.Count; ++i )
		{
			curStar += CurrentChapterInfo[i].m_star_result;
		}

		LblStar.text = string.Format( "{0} / {1}", curStar, 30 );

		Table_MAP_EPISODE tableMapEpisode = TableManager.Get<Table_MAP_EPISODE>( GetEpisodeID( PageIndex ) );
		// Shows "x 0" when no map episode table row matches the page's episode ID.
		if( tableMapEpisode == null ) LblJam.text = "x 0";
		else LblJam.text = string.Format( "x {0}", tableMapEpisode.perfect_Clear_Reward_Count );

		QuavaRen.EpisodeState state = Singleton<VData>.Instance.EpisodeMng.EpisodeList[PageIndex].EpisodeState;
		// The complete mark shows only in the REWARDED state, and the reward-off cover hides only
		// in the DONE state.
		GoComplete.SetActive( state == QuavaRen.EpisodeState.REWARDED );
		GoRewardOff.SetActive( state != QuavaRen.EpisodeState.DONE );
	}

	// 화살표 버튼 갱신
	void RenewalArrowInfo()
	{
		// Each arrow shows only when a neighbouring page exists in that direction, and the off
		// variants are always hidden.
		bool isPrevPage = PageIndex != 0;
		bool isNextPage = PageIndex < PageMaxCount - 1;

		GoPrevOn.SetActive( isPrevPage );
		GoNextOn.SetActive( isNextPage );

		GoPrevOff.SetActive( false );
		GoNextOff.SetActive( false );
	}

	// 하단 버튼 
	void RenewalBottomButton()
	{
		ButtonQuest.defaultColor = Color.white;
		// The quest button is enabled only when the current episode has a non-empty quest list.
		ButtonQuest.isEnabled = IsQuestChapter();
		ButtonQuest.UpdateColor( false );
	}

	// 메뉴버튼
	public void RenewalMenuButton()
	{
		SpriteQuestNew.cachedGameObject.SetActive( false );

		// GetEpisodeID(-1) means the current page, and the new mark stays hidden when no episode
		// is found.
		EpisodeData episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode( GetEpisodeID( -1 ) );
		if( episodeData == null ) return;

		SpriteQuestNew.cachedGameObject.SetActive( episodeData.IsQuestDone() );
	}

	void OnInitializeItem( GameObject go, int wrapIndex, int realIndex  )
	{
		ChaptermapPage page = go.GetComponent< ChaptermapPage >();
		if( page == null ) 
		{
			Debug.LogError( "ChaptermapPage Is Null" );
			return;
		}

		// Items whose real index lies outside the episode list are hidden rather than filled.
		if( GameUtility.OutOfRange( realIndex, Singleton<VData>.Instance.EpisodeMng.EpisodeList ) )
		{
			go.SetActive( false );
			return;
		}

		go.SetActive( true );

		ResetRealIndex( realIndex );

		page.InitPage( realIndex, Singleton<VData>.Instance.EpisodeMng.EpisodeList[realIndex].TableData.season_Episode.index );
	}

	void ResetRealIndex( int realIndex )
	{
		// realOn counts active wrap children, and offIndex reduces to realOn - 1. With 3 active
		// items the span is 2: realIndex 5 with Max 4 gives Max 5 and Min 3, while realIndex 2
		// with Max 5 gives Max 4 and Min 2.
		int realOn = 0;
		for( int i = 0; i < WrapContent.ChildrenList.Count; ++i )
		{
			if( WrapContent.ChildrenList[i].gameObject.activeSelf == true ) realOn++;
		}

		MaxRealIndex = Mathf.Max( MaxRealIndex, realIndex );
		int itemIndex = Mathf.Min( MaxRealIndex, realIndex );
		int offIndex = (WrapCount) - ( (WrapCount) - realOn + 1 );

		if( itemIndex + offIndex  < MaxRealIndex ) MaxRealIndex = itemIndex + offIndex;

		MinRealIndex = MaxRealIndex - offIndex;
	}

	void OnDragStarted()
	{
		// Stops a running page tween so the drag alone controls the position.
		DG.Tweening.DOTween.Kill( ScrollView.gameObject, false );
	}


	void OnDragFinished()
	{
		// The page is chosen from where the drag stopped before the tween snaps the view onto it.
		PageIndex = CurrentPositionToIndex;

		MoveScrollViewTween();

		RenewalUI();
	}

	void OnDraging()
	{
		// Clamps the view inside its bounds at once on each drag step, and keeps momentum only
		// while horizontal movement is allowed.
		ScrollView.RestrictWithinBounds( immediate: true, canMoveHorizontally: ScrollView.canMoveHorizontally, canMoveVertically: ScrollView.canMoveVertically );
		if( ScrollView.canMoveHorizontally == false ) ScrollView.dragEffect = UIScrollView.DragEffect.None;
		else ScrollView.dragEffect = UIScrollView.DragEffect.Momentum;
	}

	void MoveScrollViewTween()
	{
		// Kills any earlier tween tagged with the scroll view object so two tweens never drive the
		// position together.
		DG.Tweening.DOTween.Kill(ScrollView.gameObject, false);

		// Runs a 0.2 second OutCubic tween to the page's resting position, tagged with the scroll
		// view so Kill can find it.
		DG.Tweening.DOTween.To( ()=> ScrollView.transform.localPosition, position => MoveScrollView( position ), CurrentIndexToPosition, 0.2f ).SetEase( DG.Tweening.Ease.OutCubic ).SetId(ScrollView.gameObject);
	}

	void MoveScrollView(Vector3 position)
	{
		// Maps x into a 0..1 drag amount over the laid-out span. With width 1280, Min 1, Max 3 and
		// x -2560, the result is (2560-1280)/(3840-1280) = 0.5.
		int minPos = PageWidth * MinRealIndex;
		int maxPos = PageWidth * MaxRealIndex;
		float value = (- position.x - minPos) / (maxPos - minPos);
		ScrollView.SetDragAmount(value, 0, false);
	}

	//===========================================================================
	//	EventHandler
	//===========================================================================
	// Arraw Button
	public void OnClickScrollArrow( bool isNext )
	{
		if( isNext == false && PageIndex <= 0 ) return;
		if( isNext == true && PageIndex >= PageMaxCount )return;

		// A previous click moves one page back and a next click one page forward, then the view
		// tweens and the UI refreshes.
		PageIndex += ( isNext == false ) ? - 1 : 1;

		MoveScrollViewTween();

		RenewalUI();
	}

	//===========================================================================
	//	API
	//===========================================================================
	public int GetEpisodeID( int pageIdx = -1 )
	{
		// -1 selects the current page, and an out-of-range page yields 0.
		if( pageIdx == -1 ) pageIdx = PageIndex;
		List<EpisodeData> listEpisode = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
		if( GameUtility.OutOfRange( pageIdx , listEpisode ) ) return 0;

		return listEpisode[pageIdx].TableData.season_Episode.index;
	}

	public bool IsQuestChapter()
	{
		EpisodeData episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode( GetEpisodeID( -1 ) );
		if( episodeData == null ) return false;

		return GameUtility.IsNullOrEmpty( episodeData.QuestList ) == false ;
	}

	public void OnClickInventory()
	{
		UIStateManager.SendEventMessage("OpenInventory");
	}

	public void OnClickSkill()
	{
		UIStateManager.SendEventMessage("OpenSkillPanel");
	}

	public void OnClickShop()
	{
		MonoSingletonWithCreate< ShopStateManager >.Instance.OpenShop( eDISPLAY_TAP.PACKAGE );
	}

	public void OnClickQuest()
	{
		EpisodeData episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode( GetEpisodeID( PageIndex ) );
		if( episodeData != null && GameUtility.IsNullOrEmpty( episodeData.QuestList ) == false )
			UIStateManager.SendEventMessage("OpenQuest", episodeData.QuestList );
	}

	public void OnClickReward()
	{
		// Requests the full-star reward for the current page's episode. OnCallbackReceiveReward
		// marks the episode as rewarded once the reply is handled.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetReward_Episode_FullStar( GS_HostID.GAME_SERVER, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, GetEpisodeID( PageIndex ) );
	}

	public void OnCallbackReceiveReward()
	{
		// Updates the local state so the reward display shows the completed mark without another
		// request.
		Singleton<VData>.Instance.EpisodeMng.EpisodeList[PageIndex].EpisodeState = QuavaRen.EpisodeState.REWARDED;
		RenewalRewardInfo();
	}
}
