/*
 * Runs a rotating event banner with two overlapping textures: one shows the current banner while
 * the other receives the next image and cross-fades in. Update advances after a fixed wait, or
 * when a pressed drag passes a horizontal threshold. ChangeBanner and FadeTexture swap focus
 * between the textures, and BannerIndex and the point indicators change only when the fade
 * finishes. Point sprites are cloned from the first one so there is one per banner, and clicking a
 * banner opens the screen or sends the request that its ui id names.
 */
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;


public class CmsEventBannerFrame : MonoBehaviour
{
	#region CONST
	/// <summary>
	/// These are the fade length in seconds, the seconds between automatic advances, and the x drag
	/// distance that triggers a manual change.
	/// </summary>
	const float DURATION_FADE_BANNER = 1f;
	const float DURATION_NEXT_BANNER = 5f;
	const float BANNER_DRAG_DELTA_X = 35f;
	#endregion

	#region MEMBER VARIABLE
	public UITexture	TexBanner_1;
	public UITexture	TexBanner_2;

	public UIGrid		GridPoint;
	public List<UISprite> SprPointList;

	public UIEventListener EventListener;
	private int			BannerIndex;
	private float		WaitBannerTime;
	/// <summary>
	/// Set while a cross-fade runs, and it blocks both Update and further ChangeBanner calls until
	/// the fade-out finishes.
	/// </summary>
	private bool		IsChangingBanner;
	/// <summary>
	/// Sums the x drag since the last press or release.
	/// </summary>
	private float		DragAmount;
	private bool		IsDraggingBanner;
	
	/// <summary>
	/// Marks which texture shows the current banner, and the other texture is the next fade target.
	/// </summary>
	private bool		IsFocusBanner_1 = true;
	#endregion

	#region PROPERTY
	List<QuavaRen.CEventBannerInfo> BannerList{ get { return MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.EventBannerList; } }
	#endregion

	#region MONOBEHAVIOUR
	void Update()
	{
		// No auto-advance or drag handling happens during a fade.
		if (IsChangingBanner) return;
		if (gameObject == null || gameObject.activeSelf == false) return;

		WaitBannerTime += Time.deltaTime;

		// After 5 seconds without a change, the timer resets and the next banner starts fading in.
		if( WaitBannerTime >= DURATION_NEXT_BANNER )
		{
			WaitBannerTime = 0;
			MoveNextBanner();
		}
		else if( IsDraggingBanner == true && GameUtility.IsInner( DragAmount, -BANNER_DRAG_DELTA_X, BANNER_DRAG_DELTA_X ) == false )
		{
			// A drag beyond 35 units either way changes the banner: -40 goes to the next one, +40
			// to the previous one, and the timer restarts.
			if( DragAmount < 0 )MoveNextBanner();
			else MovePrevBanner();

			DragAmount = WaitBannerTime = 0;
			IsDraggingBanner = false;
		}
	}
	#endregion

	#region MEMBER METHOD
	public void Init()
	{
		// The frame stays visible only when index 0 is in range for BannerList.
		bool isActive = GameUtility.OutOfRange( 0, BannerList ) == false;

		gameObject.SetActive( isActive );
		if( isActive )
		{
			BannerIndex = 0;
			InitBannerTexture();
			InitPointSprites();
		}

		// The listeners are hooked even when the frame is hidden.
		EventListener.onClick  = OnClickBanner;
		EventListener.onPress  = OnPressBanner;
		EventListener.onDrag   = OnDragBanner;
	}
	#endregion

	#region EVENT METHOD
	void OnClickBanner( GameObject go )
	{
		// Acts only when the current banner exists.
		if( GameUtility.OutOfRange( BannerIndex, BannerList ) == false && BannerList[BannerIndex] != null )
		{
			MoveByBanner((eUI_ID)BannerList[BannerIndex].m_ui_id);	
		}
	}
	void OnPressBanner( GameObject go, bool isPress )
	{
		// Each press or release resets the drag sum, and drags count only while the banner is
		// pressed.
		DragAmount = 0;
		IsDraggingBanner = isPress;
	}
	void OnDragBanner( GameObject go, Vector2 delta )
	{
		if( IsDraggingBanner ) DragAmount += delta.x;
	}
	#endregion

	#region API
	void InitBannerTexture()
	{
		// The focused texture gets the current banner image at full alpha, and the other texture
		// is cleared and made transparent.
		if( GameUtility.OutOfRange( BannerIndex, BannerList ) ) return;
		
		if( BannerList[BannerIndex] == null ) return;
		
		string bannerURL = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventBannerURL( BannerList[ BannerIndex ].m_banner_image );
		if( TexBanner_1 != null )
		{
			TexBanner_1.mainTexture = IsFocusBanner_1 ? MonoSingletonWithCreate< WWWTextureManager >.Instance.GetTexture( bannerURL ) : null;
			TexBanner_1.alpha = IsFocusBanner_1 ? 1 : 0;
		}

		if( TexBanner_2 != null )
		{
			TexBanner_2.mainTexture = IsFocusBanner_1 ? null : MonoSingletonWithCreate< WWWTextureManager >.Instance.GetTexture( bannerURL );
			TexBanner_2.alpha = IsFocusBanner_1 ? 0 : 1;
		}
	}

	void InitPointSprites()
	{
		// Every existing point is hidden first, and the check here ensures SprPointList[0] exists
		// for MakePointSprite to clone.
		if( GameUtility.OutOfRange( 0, SprPointList ) ) return;
		
		for( int i = 0; i < SprPointList.Count; i++ )
		{
			if( SprPointList[i] != null )SprPointList[i].gameObject.SetActive( false );
		}

		if( GameUtility.OutOfRange( 0, BannerList ) ) return;

		for( int i=0; i<BannerList.Count; i++ )
		{
			// Clones a point for each banner index that lacks one, then shows it with the
			// unselected sprite.
			if( GameUtility.OutOfRange( i, SprPointList ) ||  SprPointList[i] == null ) MakePointSprite();

			if( GameUtility.OutOfRange( i, SprPointList ) == false && SprPointList[i] != null  )
			{
				SprPointList[i].gameObject.SetActive( true );
				SprPointList[i].spriteName = "event_listpoint_001";
			}
		}

		// Asks the grid to lay out the points again after their count changed.
		if( GridPoint != null ) GridPoint.repositionNow = true;
		SetPointSprites();
	}

	void MakePointSprite()
	{
		// The clone gets the original's parent and a unit scale so it sits among the other points.
		UISprite sprite = (UISprite)GameObject.Instantiate( SprPointList[0] );
		sprite.transform.parent = SprPointList[0].transform.parent;
		sprite.transform.localScale = Vector3.one;

		SprPointList.Add( sprite );
	}

	void SetPointSprites()
	{
		if( GameUtility.OutOfRange( BannerIndex, SprPointList ) ) return;

		for( int i=0; i<SprPointList.Count; i++ )
		{
			if( SprPointList[i] != null )
			{
				// The selected point uses suffix 2 and the others 1, so BannerIndex 1 of 3 gives
				// 001, 002, 001.
				string SpriteName = string.Format( "event_listpoint_00{0}",  (i == BannerIndex) ? 2 : 1 );
				SprPointList[i].spriteName = SpriteName;
			}
		}
	}

	/// <summary>
	/// Wraps from the first banner to the last, and does nothing with fewer than two banners.
	/// </summary>
	public void MovePrevBanner()
	{
		if( BannerList != null && BannerList.Count > 1 )
			ChangeBanner( (BannerIndex > 0) ? BannerIndex - 1 : BannerList.Count - 1 );
	}
	/// <summary>
	/// Wraps from the last banner back to the first, and does nothing with fewer than two banners.
	/// </summary>
	public void MoveNextBanner()
	{
		if( BannerList != null && BannerList.Count > 1 )
			ChangeBanner( (BannerIndex < BannerList.Count - 1) ? BannerIndex  + 1 : 0 );
	}

	void ChangeBanner( int targetIndex )
	{
		// Ignores calls during a fade or when either texture is unassigned.
		if( IsChangingBanner || TexBanner_1 == null || TexBanner_2 == null ) return;
		if( GameUtility.OutOfRange( targetIndex, BannerList ) || BannerList[targetIndex] == null ) return;

		IsChangingBanner = true;

		string bannerURL = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventBannerURL( BannerList[targetIndex].m_banner_image );

		// The target image loads into the texture that is not focused.
		if( IsFocusBanner_1 ) TexBanner_2.mainTexture = MonoSingletonWithCreate< WWWTextureManager >.Instance.GetTexture( bannerURL );
		else TexBanner_1.mainTexture = MonoSingletonWithCreate< WWWTextureManager >.Instance.GetTexture( bannerURL );

		// The unfocused texture fades in while the focused one fades out.
		FadeTexture( IsFocusBanner_1 ? TexBanner_2 : TexBanner_1, IsFocusBanner_1 ? TexBanner_1 : TexBanner_2, targetIndex );
	}

	void FadeTexture( UITexture fadeInTex, UITexture fadeOutTex, int bannerIndex  )
	{
		if( fadeInTex == null || fadeOutTex == null ) return;
		
		// Removes leftover alpha tweens so the new ones start fresh.
		if( fadeInTex.GetComponent< TweenAlpha >() != null )  DestroyImmediate( fadeInTex.GetComponent< TweenAlpha >() );
		if( fadeOutTex.GetComponent< TweenAlpha >() != null ) DestroyImmediate( fadeOutTex.GetComponent< TweenAlpha >() );
		
		TweenAlpha taIn = fadeInTex.gameObject.AddComponent< TweenAlpha >();
		TweenAlpha taOut = fadeOutTex.gameObject.AddComponent< TweenAlpha >();
		
		taIn.from = taOut.to = 0;
		taIn.to = taOut.from = 1;
		taIn.duration = taOut.duration = DURATION_FADE_BANNER;		
		// When the fade-out finishes, the alphas snap to their targets, the tweens are removed,
		// the index is committed, focus flips and the lock is released. Both tweens share one
		// duration.
		taOut.onFinished.Add( new EventDelegate( delegate()
		           {
			fadeInTex.alpha  = taIn.to;
			fadeOutTex.alpha = taOut.to;
			DestroyImmediate( taIn );
			DestroyImmediate( taOut );

			BannerIndex = bannerIndex;
			IsFocusBanner_1 = ! IsFocusBanner_1;
			IsChangingBanner = false;
			SetPointSprites();
		} ) );
	}

	void MoveByBanner( eUI_ID type )
	{
		// Each listed ui id maps to a shop tab, a UI event or a server request, and ids not listed
		// do nothing.
		switch( type )
		{
			case eUI_ID.SHOP_RECOMMAND: 	MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopPackage();		break;
			case eUI_ID.SHOP_CARD:		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCard();		break;
			case eUI_ID.SHOP_ITEM:		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopActionPoint();	break;
			case eUI_ID.SHOP_CONSUMABLE:	MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc();		break;
			case eUI_ID.SHOP_COSTUME:		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCostume();		break;
			case eUI_ID.SHOP_ZENY:		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopGold();		break;
			case eUI_ID.SHOP_RUBY:		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash();		break;
			case eUI_ID.SKILL_TAP:		UIStateManager.SendEventMessage( "OpenSkillPanel" ); break;
			case eUI_ID.CRAFT:			UIStateManager.SendEventMessage( "OpenCraftPanel" ); break;
			case eUI_ID.EQUIP_TAP:		UIStateManager.SendEventMessage( "OpenInventory" ); break;
			case eUI_ID.CARD_TAP:		UIStateManager.SendEventMessage( "OpenInventory", InvenPanelManager.TapState.CardEquip ); break;
			case eUI_ID.CHALLENGE:		UIStateManager.SendEventMessage( "OpenChallengMapPopup" ); break;
			case eUI_ID.ADVENTURE:		UIStateManager.SendEventMessage( "OpenWorldmap", UIManager.getinstance.GetReserveEpisodeID ); break;
			case eUI_ID.GUILD_TAP:		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildState( GS_HostID.GAME_SERVER, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index ); break;
			case eUI_ID.MISSION_TAP:	MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MissionList( GS_HostID.GAME_SERVER, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index ); break;
			case eUI_ID.MAIL:			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetMailList( GS_HostID.GAME_SERVER, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index ); break;
			case eUI_ID.QUEST_TAP:
				{
					// Uses the quest-done episode index, and falls back to the last open episode
					// when that index is 0 or less.
					int index = Singleton<VData>.Instance.EpisodeMng.GetQuestDoneEpisodeIndex();
					if( index <= 0 )
						index = Singleton<VData>.Instance.EpisodeMng.GetLastOpenEpisodeIndex();
					UIStateManager.SendEventMessage( "OpenQuest", Singleton<VData>.Instance.EpisodeMng.GetEpisode( index ).QuestList );
				}
				break;
			case eUI_ID.NOTICE:			UIStateManager.SendEventMessage( "OpenNoticePopup", false ); break;
			case eUI_ID.LOGIN:
				// The attendance click flag is set before the stamp check request is sent.
				MonoSingletonWithCreate<AttendanceStateManager>.Instance.IsClickAttendance = true;
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_AttendanceStampCheck( GS_HostID.GAME_SERVER, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index );
				break;
		}
	}
	#endregion
}
