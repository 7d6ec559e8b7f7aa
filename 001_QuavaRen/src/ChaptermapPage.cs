/*
 * Fills one chapter map page. It loads the page background, then positions, shows or hides each
 * ChaptermapButton based on the episode's chapter group and the player's chapter entry data. Every
 * ghost chapter also gets a pooled fog effect. Fog objects live in FogList, are reused on each
 * reposition and are parked under the page while unused. SetEnableFog and DestroyAllFog act on
 * that list for ChapterMapState.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChaptermapPage : MonoBehaviour
{
	public UITexture TexturePage;

	public ChaptermapButton[] ChapterButtons;

	private int PageIdx = -1;

	private int EpisodeIdx = -1;

	private List< GameObject > FogList = null;

	public void InitPage(int pageIdx, int episodeIdx)
	{
		// A repeat call with the same page index returns before anything changes, including
		// EpisodeIdx.
		if (PageIdx == pageIdx)
		{
			return;
		}

		PageIdx = pageIdx;
		EpisodeIdx = episodeIdx;

		RenewalPage();
	}

	public void RenewalPage()
	{
		// Page index 0 loads chapter_bg_001.png, and a missing texture falls back to that first
		// background.
		Texture page = ResManager.Load< Texture >( "Image", "ChapterMap/chapter_bg_" + ( PageIdx + 1 ).ToString("000") + ".png" );
		if (page == null)
			page = ResManager.Load< Texture >( "Image", "ChapterMap/chapter_bg_001.png" );
		TexturePage.mainTexture = page;

		UIRoot UiRoot = null;
		// At maximum resolution the background stretches to the UIRoot's manual width, matching
		// the x scaling in GetPos.
		if (UIResolutionMng.Instance.IsChangeResolutionMaximum)
		{
			UiRoot = NGUITools.FindInParents< UIRoot >( gameObject );
			if (UiRoot != null)
				TexturePage.width = UiRoot.manualWidth;
		}

		RepositionButton();
	}

	public void RepositionButton()
	{
		if (GameUtility.IsNullOrEmpty( ChapterButtons ))
			return;

		// Every fog is first parked, inactive, under the page, which frees the fogs from the
		// previous layout for reuse.
		if (!GameUtility.OutOfRange(0, FogList))
		{
			for (int i=0; i<FogList.Count; i++)
			{
				if (FogList[i] != null)
				{
					FogList[i].SetActive(false);
					FogList[i].transform.parent = transform;
				}
			}
		}

		int FogCnt = 0;
		Table_MAP_EPISODE episodeData = TableManager.Get< Table_MAP_EPISODE >( EpisodeIdx );
		for (int i=0; i<ChapterButtons.Length; i++)
		{
			// Buttons beyond the episode's chapter group are hidden.
			if (GameUtility.OutOfRange(i, episodeData.chapter_Group))
			{
				ChapterButtons[i].gameObject.SetActive( false );
				continue;
			}

			ChapterButtons[i].gameObject.SetActive( true );

			// The player's entry info is looked up with PageIdx as the episode list position and
			// the button slot as the chapter position.
			QuavaRen.CChapterEnterInfo Info = GetMyChapterInfo(PageIdx, i);

			ChaptermapButton.eSTATE state = ChaptermapButton.eSTATE.NONE;
			// The last chapter in the group is drawn as the boss.
			if (i == episodeData.chapter_Group.Count - 1)
				state = ChaptermapButton.eSTATE.OPEN_BOSS;
			else
				state = ChaptermapButton.eSTATE.OPEN;

			// Missing info or m_bEnter below 1 means locked; adding 2 turns OPEN into LOCK and
			// OPEN_BOSS into LOCK_BOSS.
			if (Info == null || Info.m_bEnter < 1)
				state += 2;

			int chapterIdx = episodeData.chapter_Group[i].chapter_Codename.index;
			ChapterButtons[i].Init( chapterIdx, state, IsQuestChapter(EpisodeIdx, chapterIdx), TableHelper.GetText(episodeData.chapter_Group[i].chapter_String.index), ( Info == null ) ? 0 : Info.m_star_result );
			ChapterButtons[i].transform.localPosition = GetPos( episodeData, i );

			Table_MAP_CHAPTER TableChapter = TableManager.Get< Table_MAP_CHAPTER >( chapterIdx );
			if (TableChapter != null && TableChapter.chapter_Type == eCHAPTER_TYPE.GHOST)
			{
				// The pool grows by one only when the ghost count passes its size. For example,
				// two ghost chapters on a later pass reuse the first two fogs.
				if (GameUtility.OutOfRange(FogCnt, FogList))
					CreateFogEffect();
				FogList[FogCnt].transform.parent = ChapterButtons[i].transform;
				FogList[FogCnt].transform.localPosition = Vector3.forward * 0.01f;
				FogList[FogCnt].transform.localScale = Vector3.one;
				FogList[FogCnt].gameObject.SetActive( true );
				FogCnt++;
			}
		}
	}

	private void CreateFogEffect()
	{
		if (FogList == null)
			FogList = new List< GameObject >();

		GameObject oEff = ResManager.LoadAndInstantiate( "Effect", "UI/loby/FX_UI_loby_stagetitle1" );
		NGUITools.SetLayer( oEff, gameObject.layer );
		FogList.Add( oEff );
	}

	public void DestroyAllFog()
	{
		if (FogList == null)
			return;

		for (int i=0; i<FogList.Count; i++)
		{
			if (FogList[i] != null)
			{
				ResManager.Destroy( FogList[i] );
			}
		}
	}

	public void SetEnableFog( bool isEnable )
	{
		if (FogList == null)
			return;
		
		for (int i=0; i<FogList.Count; i++)
		{
			// Fogs still parented to the page are unused, so only fogs attached to buttons are
			// toggled.
			if (FogList[i] != null && FogList[i].transform.parent != transform)
				FogList[i].SetActive( isEnable );
		}
	}

	private QuavaRen.CChapterEnterInfo GetMyChapterInfo(int episodeIdx, int chapterIdx)
	{
		// 인덱스가 에피소드 리스트를 벗어나면
		if (episodeIdx >= Singleton<VData>.Instance.EpisodeMng.EpisodeList.Count)
			return null;

		// 인덱스가 챕터 리스트를 벗어나면.
		if (chapterIdx >= Singleton<VData>.Instance.EpisodeMng.EpisodeList[episodeIdx].ChapterList.Count)
			return null;

		// 문제 없으면 정상 반환.
		return Singleton<VData>.Instance.EpisodeMng.EpisodeList[episodeIdx].ChapterList[chapterIdx];
	}

	private bool IsQuestChapter(int episodeID, int chapterID)
	{
		EpisodeData epiData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(episodeID);
		if (epiData == null || epiData.QuestList == null)
			return false;

		foreach (QuavaRen.CUserQuest q in epiData.QuestList)
		{
			// Counts only chapter-clear quests in PRE, OPEN or ING state whose condition chapter
			// index equals chapterID.
			if (q.m_questCondition != eQUEST_CONDITON.CHAPTER_CLEAR)
				continue;

			if (q.m_questState != QuavaRen.UserQuestState.PRE &&
			    q.m_questState != QuavaRen.UserQuestState.OPEN &&
			    q.m_questState != QuavaRen.UserQuestState.ING)
				continue;

			if (chapterID != TableManager.Get< Table_QUEST >(q.m_templateID).quest_Condition_Chapter_Codename.index)
				continue;

			return true;
		}

		return false;
	}

	private Vector3 GetPos( Table_MAP_EPISODE episodeData, int stageIdx )
	{
		Vector2 vec = Vector2.zero;

		if (episodeData != null)
		{
			switch (stageIdx)
			{
			// Slots 0 to 9 map to flag positions 1 to 10, any other slot reuses position 1, and a
			// null table leaves the origin.
			case 0:		vec = episodeData.map_Flag_Posion_1;		break;
			case 1:		vec = episodeData.map_Flag_Posion_2;		break;
			case 2:		vec = episodeData.map_Flag_Posion_3;		break;
			case 3:		vec = episodeData.map_Flag_Posion_4;		break;
			case 4:		vec = episodeData.map_Flag_Posion_5;		break;
			case 5:		vec = episodeData.map_Flag_Posion_6;		break;
			case 6:		vec = episodeData.map_Flag_Posion_7;		break;
			case 7:		vec = episodeData.map_Flag_Posion_8;		break;
			case 8:		vec = episodeData.map_Flag_Posion_9;		break;
			case 9:		vec = episodeData.map_Flag_Posion_10;		break;
			
			default :	vec = episodeData.map_Flag_Posion_1;		break;
			}
		}

		// Only x is scaled: an x of 100 with a ratio of 1.5 becomes 150.
		if (UIResolutionMng.Instance.IsChangeResolutionMaximum)
			vec.x = vec.x * UIResolutionMng.Instance.ResolutionRatio;

		return new Vector3( vec.x, vec.y, 0 );
	}
}
