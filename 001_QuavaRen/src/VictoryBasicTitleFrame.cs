/*
 * Fills and animates the title block of the basic victory screen: the stage name, the star
 * effects, the expert label and the pass-complete marker. OnEnter clears these and sets the title
 * text by victory type. CorEffect plays the victory effect: Chapter and Raid share a path that
 * spawns one star per StarResult and reveals the stars 0.2 s apart, while Pass hides the star
 * backs and then shows the completion marker. Every spawned effect goes into EffectList.
 * OnCompleteEffectFX jumps those effects to their end state, and OnDestroy releases them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// 승리 기본화면 : 타이틀 프레임
/// </summary>
public class VictoryBasicTitleFrame : MonoBehaviour {

	//------------------------------------------------------------ Datas

	private CBasicVictoryInfo		VictroyInfo;

	//------------------------------------------------------------ UI

	public UILabel					LabelStage;
	public UILabel					LabelExpert;
	public GameObject				GoPassComplete;

	//------------------------------------------------------------ Local

	public float					TitleEffectDuration		= 2.0f;
	/// <summary>
	/// Holds the title effect and the stars; stars are found by an object name containing
	/// "FX_UI_star1".
	/// </summary>
	private List<GameObject>		EffectList = new List<GameObject>();

	//------------------------------------------------------------ Functions

	public void OnEnter() {
		// The same shared victory info that the reward frame reads.
		VictroyInfo	= MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo;

		LabelStage.text	= string.Empty;
		LabelExpert.cachedGameObject.SetActive( false );
		GoPassComplete.SetActive( false );

		Renewal();
	}

	private void Renewal() {
		// Any other victory type leaves the stage label empty.
		switch( VictroyInfo.VictoryType ) {
		case CBasicVictoryInfo.eVictoryType.Chapter:	RenewalChapter();	break;
		case CBasicVictoryInfo.eVictoryType.Pass:		RenewalPass();		break;
		case CBasicVictoryInfo.eVictoryType.Raid:		RenewalRaid();		break;
		}
	}

	private void RenewalChapter() {
		// A missing episode row is logged and leaves the label empty.
		Table_MAP_EPISODE tableMapEpisode = TableManager.Get<Table_MAP_EPISODE>( Singleton<VData>.Instance.Dungeon.episodeIdx );
		if( tableMapEpisode == null ) {
			Debug.LogError( "Table_MAP_EPISODE Is Null // Index : " + Singleton<VData>.Instance.Dungeon.episodeIdx );
			return;
		}

		// Episode text and chapter name, separated by one space.
		LabelStage.text		= string.Format( "{0} {1}",
						TableHelper.GetText( tableMapEpisode.episode_String.index ),
						Singleton<VData>.Instance.Dungeon.chapterName
						);
	}

	/// <summary>
	/// Pass victories show no stage text; the label stays empty from OnEnter.
	/// </summary>
	private void RenewalPass() {
	}

	private void RenewalRaid() {
		// Looks up the raid group currently selected in the raid data.
		Table_RAID_GROUP tableRaid = TableManager.Get<Table_RAID_GROUP>( Singleton<VData>.Instance.Raid.GetSelectGroupIndex() );
		if( tableRaid == null ) {
			Debug.LogError( "Table_RAID Is Null" );
			return;
		}

		LabelStage.text	= TableHelper.GetText( tableRaid.raid_Name.index );
	}

	public IEnumerator CorEffect() {
		switch( VictroyInfo.VictoryType ) {
		case CBasicVictoryInfo.eVictoryType.Chapter:
		case CBasicVictoryInfo.eVictoryType.Raid:
			yield return CorDefaultEffect();
			break;
		case CBasicVictoryInfo.eVictoryType.Pass:
			yield return CorPassEffect();
			break;
		}
	}

	private IEnumerator CorDefaultEffect() {
		//	Default Effect

		// victory_anim_sound
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 170, 1.0f );

		GameObject titleFX = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_victory", false, true );
		GameUtility.AddChild(titleFX.transform, this.transform, Vector3.zero);
		EffectList.Add( titleFX );

		// Stars run in parallel with the 2 s wait below; with 3 stars the reveals happen at 0.8,
		// 1.0 and 1.2 s, inside that wait.
		StartCoroutine( CorStartEffect( titleFX ) );

		yield return new WaitForSeconds( TitleEffectDuration );

		//	Default Result

		if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Chapter ) {
			// The expert label appears only for a Chapter victory with 3 or more stars, after the
			// title delay.
			if( MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.StarResult >= 3 ) {
				LabelExpert.cachedGameObject.SetActive( true );
			}
		}

	}

	private IEnumerator CorPassEffect() {
		//	Default Effect

		// victory_anim_sound
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 170, 1.0f );

		GameObject titleFX = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_victory", false, true );
		GameUtility.AddChild(titleFX.transform, this.transform, Vector3.zero);
		GameUtility.SetLayer( titleFX, LayerMask.NameToLayer( "NGUI2" ) );
		EffectList.Add( titleFX );

		// The Pass effect shows no stars, so the three star backs are hidden.
		for( int i = 0; i < 3; ++i )
		{
			Transform starOffset = GameUtility.FindChild( titleFX.transform, "starback" + (i + 1) );
			starOffset.gameObject.SetActive( false );
		}
		//	Pass Result

		yield return new WaitForSeconds( TitleEffectDuration );

		if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass ) {
			GoPassComplete.SetActive( true );
		}
	}

	/// <summary>
	/// Stars are parented to this frame but moved to the world position of the matching star back
	/// in the title effect. They start inactive so they can be revealed one at a time.
	/// </summary>
	private IEnumerator CorStartEffect( GameObject titleFx ) {
		// 결과별
		for( int i = 0; i < VictroyInfo.StarResult; ++ i ) {
			GameObject star = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_star1", false, true );
			GameUtility.AddChild(star.transform, this.transform, Vector3.zero, Quaternion.identity, Vector3.one);
			Transform starOffset = GameUtility.FindChild( titleFx.transform, "starback" + (i + 1) );
			star.transform.position = starOffset.position;
			star.SetActive( false );

			EffectList.Add( star );
		}

		yield return new WaitForSeconds( 0.8f );

		// Scans the whole list, so the title effect itself is skipped by the name check.
		for( int i = 0; i < EffectList.Count; ++ i ) {
			if( EffectList[ i ].name.Contains( "FX_UI_star1" ) ) {
				EffectList[ i ].SetActive( true );

				MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 133, 1.0f );	// ui_rank_sound

				yield return new WaitForSeconds( 0.2f );
			}
		}
	}

	/// <summary>
	/// Sets the same end state the effect coroutines would reach, without waiting for them.
	/// </summary>
	public void OnCompleteEffect() {
		if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Chapter ) {
			if( MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.StarResult >= 3 ) {
				LabelExpert.cachedGameObject.SetActive( true );
			}
		}
		else if( VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass ) {
			GoPassComplete.SetActive( true );
		}
		OnCompleteEffectFX();
	}

	/// <summary>
	/// Shows every star, sets each Animator's current state to normalized time 1 and sets each
	/// particle system's time to its duration, so everything appears already finished.
	/// </summary>
	private void OnCompleteEffectFX() {
		if( GameUtility.IsNullOrEmpty( EffectList ) == true ) {
			return;
		}

		for( int i = 0; i < EffectList.Count; ++ i ) {
			if( EffectList[ i ].name.Contains( "FX_UI_star1" ) ) {
				EffectList[ i ].SetActive( true );
			}

			Animator				animator		= EffectList[ i ].GetComponentInChildren<Animator>();
			ParticleSystem[]		particleSystems	= EffectList[ i ].GetComponentsInChildren<ParticleSystem>();

			if( animator != null ) {
				animator.Play( animator.GetCurrentAnimatorStateInfo( 0 ).fullPathHash, 0, 1 );
			}

			if( GameUtility.IsNullOrEmpty( particleSystems ) == false ) {
				for( int j = 0; j < particleSystems.Length; ++ j ) {
					particleSystems[ j ].startDelay	= 0;
					particleSystems[ j ].time		= particleSystems[ j ].duration;
				}
			}
		}
	}

	//------------------------------------------------------------ Unity Event

	void OnEnable() {
		// On the first enable the list is still empty and this returns early; when the frame is
		// enabled again, the effects are pushed to their end state.
		OnCompleteEffectFX();
	}

	void OnDestroy() {
		if( GameUtility.IsNullOrEmpty( EffectList ) == false ) {
			for( int i = 0; i < EffectList.Count; ++ i ) {
				ResManager.Destroy(EffectList[i]);
			}
			EffectList	= null;
		}
	}
}
