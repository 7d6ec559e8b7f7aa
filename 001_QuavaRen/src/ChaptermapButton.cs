/*
 * Drives one chapter flag on the map. Init sets the stage name, quest marker, background sprite,
 * tint and star count from a state, then places the parts at boss or normal offsets. A click sends
 * the chapter index as OnClickChaptermapBtn.
 */
using UnityEngine;

public class ChaptermapButton : MonoBehaviour
{
	/// <summary>
	/// Order matters: ChaptermapPage adds 2 to OPEN or OPEN_BOSS to get LOCK or LOCK_BOSS.
	/// </summary>
	public enum eSTATE
	{
		NONE,

		OPEN,
		OPEN_BOSS,
		LOCK,
		LOCK_BOSS,
	}

	//=====================================================

	// 스테이지 이름
	public UILabel LblStage;

	// 스프라이트들
	public UISprite SprBg;
	public UISprite SprQuest;
	public UISprite SprStarBg;
	public UISprite[] SprStar;

	// 챕터 인덱스
	private int ChapterIdx = 0;

	//=====================================================

	public void Init( int chapterIdx, eSTATE state, bool isQuest, string stageName, int starCnt = 0 )
	{
		ChapterIdx = chapterIdx;

		LblStage.text = stageName;
		SprQuest.gameObject.SetActive(isQuest);

		SetSprite( state );

		bool IsLock = ( state == eSTATE.LOCK || state == eSTATE.LOCK_BOSS );
		SprStarBg.gameObject.SetActive(!IsLock);

		for (int i=0; i<SprStar.Length; i++)
		{
			if (SprStar[i] == null)
				continue;

			// Stars show only on unlocked flags, and only for the first starCnt entries. For
			// example, starCnt 2 with three sprites lights the first two.
			SprStar[i].gameObject.SetActive( ( !IsLock && i < starCnt ) );
		}

		SetObjPos( state, isQuest );
	}


	private void SetSprite( eSTATE state )
	{
		bool IsBossChapter = ( state == eSTATE.LOCK_BOSS || state == eSTATE.OPEN_BOSS );
		
		int nBossAdjust = ( IsBossChapter == true ) ? 1 : 0;
		
		// Normal flags use chapter_flag_001 and boss flags use chapter_flag_002.
		SprBg.spriteName = string.Format( "chapter_flag_00{0}", 1 + nBossAdjust );

		// Locked flags get a grey tint; open flags get white.
		if (state == eSTATE.LOCK || state == eSTATE.LOCK_BOSS)
			SprBg.color = new Color32( 0x72, 0x72, 0x72, 0xff );
		else
			SprBg.color = Color.white;

		SprBg.MakePixelPerfect();
	}

	/// <summary>
	/// 보스 등급인가에 따라서...
	/// </summary>
	private void SetObjPos(eSTATE state, bool isQuest)
	{
		bool IsBossChapter = ( state == eSTATE.LOCK_BOSS || state == eSTATE.OPEN_BOSS );

		// Boss flags use a separate set of offsets, placed further right and lower than normal
		// ones.
		SprBg.transform.localPosition		= ( IsBossChapter == false ) ? new Vector3( 5f, -42f, 0f ) : new Vector3( 14f, -67f, 0f );
		LblStage.transform.localPosition	= ( IsBossChapter == false ) ? new Vector3( 4f, 8f, 0f )   : new Vector3( 13f, -9f, 0f );
		SprStarBg.transform.localPosition	= ( IsBossChapter == false ) ? new Vector3( 5f, -42f, 0f ) : new Vector3( 14f, -67f, 0f );
		SprQuest.gameObject.SetActive( isQuest );
		if (isQuest)
			SprQuest.transform.localPosition = ( IsBossChapter == false ) ? new Vector3( 6f, -10f, 0f ): new Vector3( 14f, -34f, 0f );
	}

	public void OnClick()
	{
		UIStateManager.SendEventMessage( "OnClickChaptermapBtn", ChapterIdx );
	}
}
