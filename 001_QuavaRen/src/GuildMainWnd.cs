using UnityEngine;
using QuavaRen;

//--------------------------------------------------------------------------------
// GuildMainWnd
//
// 길드 상태에서 사용되는 모든 UI는 여기 등록된다
//--------------------------------------------------------------------------------

public class GuildMainWnd : MonoBehaviour
{
	public GuildCreateWnd		CreateWnd;			// 길드 생성 화면
	public GuildEditWnd			EditWnd;			// 길드 편집 화면
	public GuildLevelUpWnd		LevelUpWnd;			// 길드 레벨업 연출
	public GuildBiddingWnd		BiddingWnd;			// 길드 입찰에 사용되는 화면
	public GuildEffectWnd		EffectWnd;			// 연출
	public GuildCreateEffectWnd	EffectCreateWnd;	// 연출 - 생성
	public GuildTabs			Tabs;				// 탭 프레임들 컨테이너
	public GuildLeftFrames		LeftFrames;			// 좌측 프레임들 컨테이너
	public GuildRightFrames		RightFrames;		// 우측 프레임들 컨테이너

	//----------------------------------------------------------------------
	// Awake
	//----------------------------------------------------------------------

	void Awake()
	{
		// Sub-panels start hidden so each state shows only the one it needs; LevelUpWnd, the tabs
		// and the frames are not hidden here.
		GameUtility.SetActive<GuildCreateWnd>( CreateWnd, false );
		GameUtility.SetActive<GuildEditWnd>( EditWnd, false );
		GameUtility.SetActive<GuildBiddingWnd>( BiddingWnd, false );
		GameUtility.SetActive<GuildEffectWnd>( EffectWnd, false );
		GameUtility.SetActive<GuildCreateEffectWnd>( EffectCreateWnd, false );
	}
}
