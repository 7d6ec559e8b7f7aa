/*
 * Runs the chapter map screen. It instantiates the map panel once and initialises it with the int
 * in parameter 0. It then routes UI events either to the map manager or to child states such as
 * ChapterInfoState, InventoryState and RewardMailState. While another state covers it, OnInactive
 * hides the fog effects and pushes every panel below depth zero; OnActive reverses that, refreshes
 * the menu buttons and resends the stored title. Chapter flag clicks and quest navigation both end
 * in ChapterInfoState, opened with an episode and a chapter index.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChapterMapState : UISubState_Base
{
	private GameObject StateObj = null;

	private ChaptermapManager ChaptermapMng = null;

	/// <summary>
	/// Holds the last title received through SetTitleChaptermapState, so that OnActive can restore
	/// it after another state has changed the town title.
	/// </summary>
	private string TitleStr = string.Empty;

	/// <summary>
	/// True while the panels are shifted down. It pairs each shift with its undo, so the depths
	/// move only once per cover.
	/// </summary>
	private bool isChangedDepth = false;

	/// <summary>
	/// The amount subtracted from every panel depth on inactive and added back on active.
	/// </summary>
	private int DeltaChangeDepth = -1;

	//===================================================

	public ChapterMapState() { }

	public override void SetParams( params object[] stateParams )
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter ();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate( "UI", "/Town/Chapter/ChaptermapPanel" );
			GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI1.transform );

			ChaptermapMng = StateObj.GetComponent< ChaptermapManager >();
			// StateParams[0] must be a boxed int; the unboxing cast throws otherwise.
			ChaptermapMng.Init((int)StateParams[0]);
		}

		// Runs on every enter, including when the panel already exists, so the next town floating
		// popup is requested each time.
		EnterFloatingPopup();
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			// destroyAll is true here, so the enable argument has no effect.
			SetFogEffect( true, false );
			ResManager.Destroy ( StateObj );
			StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		
		SetFogEffect( false, true );
		
		// On the first activation nothing has been shifted yet, so the depths stay as loaded.
		if(isChangedDepth) SetPanelDepth(true);
		
		// 차트맵, 보상 버튼을 다시 돌리자.
		if(ChaptermapMng != null) ChaptermapMng.RenewalMenuButton();
		
		isChangedDepth = false;
		
		// 타이틀 재설정.
		if(!string.IsNullOrEmpty(TitleStr))
			UIStateManager.SendEventMessage("SetTownModeTitleText", new object[]{TitleStr});
	}
	
	public override void OnInactive()
	{
		base.OnInactive();

		SetFogEffect( false, false );
		
		if(!isChangedDepth) SetPanelDepth(false);
		
		isChangedDepth = true;
	}

	#region Internal Function

	private void EnterFloatingPopup()
	{
		MonoSingletonWithCreate<TownFloatingPopupManager>.Instance.OpenNextPopup ();
	}

	private void SetPanelDepth( bool isActive )
	{
		if (StateObj == null)
			return;
		
		UIPanel[] PanelArr = StateObj.transform.GetComponentsInChildren< UIPanel >(true);
		if (isActive)
		{
			for (int i=0; i<PanelArr.Length; i++)
				PanelArr[i].depth += DeltaChangeDepth;
		}
		else
		{
			// The search starts at -1 and takes the highest depth plus one, which puts every panel
			// below zero. Example: depths 3, 5 and 7 give 8, so they become -5, -3 and -1, and the
			// active branch adds 8 back.
			DeltaChangeDepth = -1;
			
			for (int i=0; i<PanelArr.Length; i++)
				DeltaChangeDepth = Mathf.Max(DeltaChangeDepth, PanelArr[i].depth);
			DeltaChangeDepth++;
			
			for (int i=0; i<PanelArr.Length; i++)
				PanelArr[i].depth -= DeltaChangeDepth;
		}
	}

	private void SetFogEffect( bool destroyAll, bool enable )
	{
		if (ChaptermapMng != null)
		{
			ChaptermapPage[] Pages = ChaptermapMng.GetComponentsInChildren< ChaptermapPage >(true);
			// Skipped when GameUtility.OutOfRange reports that index 0 is outside Pages.
			if (!GameUtility.OutOfRange( 0, Pages ))
			{
				for (int i=0; i<Pages.Length; i++)
				{
					if (Pages[i] != null)
					{
						if (destroyAll) Pages[i].DestroyAllFog();
						else Pages[i].SetEnableFog( enable );
					}
				}
			}
		}
	}

	#endregion Internal Function

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// Only the cases that read parameters use msgEx; the scroll and reward cases use msg
		// alone.
		EventMessageEx msgEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		case "OpenInventory":		SetParentPopup( typeof( InventoryState ) );					break;
		case "OpenSkillPanel":		SetParentPopup( typeof( SkillPanelState ) );				break;
		case "OpenRewardMailEffect":AddPopup( typeof( RewardMailState ), msgEx.InParams );		break;
		case "MoveTargetChapter":
			// Without a parameter the event is ignored.
			if (msgEx.IsInParam(0))
				MoveTargetChapter( msgEx.GetInParam< QuavaRen.CUserQuest >(0) );
			break;

		case "SetTitleChaptermapState" :
			if( !msgEx.IsInParam(0) ) break;
			TitleStr = (string)msgEx.InParams[0];
			UIStateManager.SendEventMessage("SetTownModeTitleText", new object[]{TitleStr});
			break;

		case "ScrollPageNext":
			if (ChaptermapMng != null)
				ChaptermapMng.OnClickScrollArrow( true );
			break;

		case "ScrollPagePrev":
			if (ChaptermapMng != null)
				ChaptermapMng.OnClickScrollArrow( false );
			break;

		case "OnClickRewardBtn":
			if (ChaptermapMng != null)
				ChaptermapMng.OnClickReward();
			break;

		case "OnClickChaptermapBtn":
			OnClickChaptermapBtn( msgEx );
			break;

		case "OnCallbackReceiveChapterFullStarReward":
			if (ChaptermapMng != null)
				ChaptermapMng.OnCallbackReceiveReward();
			break;
		}
	}

	/// <summary>
	/// 해당 챕터만 찾아가는데..
	/// </summary>
	/// <param name="q"></param>
	void MoveTargetChapter(QuavaRen.CUserQuest q)
	{
		// 예외처리
		if (StateObj == null)
		{
			Debug.Log( "ChapterMapState Object is NULL!!" );
			return;
		}

		if (q == null)
		{
			Debug.Log( "Can't Find params!!(QuavaRen.CUserQuest)" );
			return;
		}

		// 퀘스트와 에피소드를 가져옵시다.
		EpisodeData EpiData = GetQuestForEpisodeData( q.m_templateID );
		if (EpiData == null)
		{
			return;
		}

		// The same q.m_templateID drives both the episode search and this quest table lookup.
		Table_QUEST TableQuest = TableManager.Get< Table_QUEST >( q.m_templateID );
		if (TableQuest == null)
		{
			return;
		}

		//If It Is An Episode Clear Quest, Open First ING Chapter or Last Opened Chapter
		if (TableQuest.quest_Condition_Chapter_Codename == null)
		{
			// A quest with no chapter condition targets the whole episode. The first chapter in
			// list order that is in ING or OPEN state wins; if none qualifies, the last chapter in
			// ChapterList is opened.
			for (int i=0; i<EpiData.ChapterList.Count; i++)
			{
				if (EpiData.ChapterList[i].m_chapter_state == QuavaRen.ChapterState.ING ||
				    EpiData.ChapterList[i].m_chapter_state == QuavaRen.ChapterState.OPEN)
				{
					SetParentPopup( typeof( ChapterInfoState ), q.m_episodeID, EpiData.ChapterList[i].m_templateID );
					return;
				}
			} // Call In ChapterInfo State
			
			//If Cannot found ing chapter, Call In Last Chapter
			SetParentPopup( typeof( ChapterInfoState ), q.m_episodeID, EpiData.ChapterList[EpiData.ChapterList.Count-1].m_templateID );
		}
		else
		{
			// A chapter quest opens its chapter only when that template ID appears in the
			// episode's ChapterList; with no match, nothing opens.
			for (int i=0; i<EpiData.ChapterList.Count; i++)
			{
				int ListOrder = TableQuest.quest_Condition_Chapter_Codename.index;
				if (EpiData.ChapterList[i].m_templateID == ListOrder)
				{
					SetParentPopup( typeof( ChapterInfoState ), q.m_episodeID, ListOrder );
					return;
				}
			} // Call In ChapterInfo State
		}
	}

	/// <summary>
	/// 퀘스트 에피소드 가져오기.
	/// </summary>
	/// <returns>The quest for episode data.</returns>
	/// <param name="questIndex">Quest index.</param>
	private EpisodeData GetQuestForEpisodeData( int questIndex  )
	{
		// Linear scan over every episode's quest list. It returns the first episode holding a
		// quest with this template ID, or null when none does.
		List< EpisodeData > EpisodeDataList = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
		for (int i=0; i<EpisodeDataList.Count; i++)
		{
			for (int j=0; j<EpisodeDataList[i].QuestList.Count; j++)
			{
				if (EpisodeDataList[i].QuestList[j].m_templateID == questIndex)
				{
					return EpisodeDataList[i];
				}
			}
		}
		return null;
	}

	private void OnClickChaptermapBtn(EventMessageEx msgEx)
	{
		if (ChaptermapMng == null)
			return;

		MonoSingletonWithCreate< SoundManager >.Instance.PlaySFX( (int)eSFXLIST.MAP_ZOOM_00, 1f );

		// InParams[0] is the chapter index that ChaptermapButton.OnClick sends.
		SetParentPopup( typeof( ChapterInfoState ), ChaptermapMng.GetEpisodeID(-1), (int)msgEx.InParams[0] );
	}

}
