/*
 * Shows a list of rewards as cards: OnEnter stores the list, Renewal builds one offset object per
 * non-null reward in the grid holding a reward slot and a reveal particle effect, and
 * StartSlotAnimation runs the fade-in, staggered card reveals and a final hold before
 * CompleteEffect. Closing popups is locked while this runs. CompleteEffect, reached at the end or
 * early through OnClick, shows every slot, hides the effects, reveals the description and fades
 * out, after which "OnSkipClosePopup" is sent for the owning state to close.
 */
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class RewardListEffect : MonoBehaviour
{
	public UILabel                          LabelTitle          = null;
	public UILabel                          LabelDesc           = null;
    public UIGrid                           Grid                = null;
    public TweenAlpha                       TweenAlpha          = null;
	public CommonRewardEffectSlot           RewardSlot          = null;
    public UISprite                         SpriteBG            = null;

	bool	        IsAnimation	= false;
    List<CRewardData>                   RewardList          = new List<CRewardData>();
    List<GameObject>                    OffsetList          = new List<GameObject>();
    List<CommonRewardEffectSlot>        SlotList            = new List<CommonRewardEffectSlot>();
    /// <summary>
    /// SlotList and EffectList are filled in step, one entry per non-null reward, so index i
    /// matches between them but not necessarily in RewardList.
    /// </summary>
    List<CommonRewardEffectSlotFX>      EffectList          = new List<CommonRewardEffectSlotFX>();

    #region public
    void Awake()
    {
		if ( LabelDesc != null )
		{
			// The description stays hidden until ActiveTitleBGEffect or CompleteEffect shows it.
			LabelDesc.gameObject.SetActive( false );
		}
	}

    public void OnEnter( CRewardList rewardData )
    {
        RewardList  = rewardData.m_lstReward;
        Renewal();
        StartCoroutine( StartSlotAnimation() );
    }

    public void SetTitle( string title )
    {
		LabelTitle.cachedGameObject.SetActive( false );
		if ( LabelTitle != null )
		{
			LabelTitle.text = title;

		}
    }

    public void SetDesc( string desc )
    {
		if ( LabelDesc != null )
		{
			LabelDesc.text = desc;
		}
    }

    #endregion

    public void Renewal()
    {
        for ( var i = 0; i < RewardList.Count; ++i )
        {
            if ( RewardList[ i ] == null )
            {
                continue;
            }

            OffsetList.Add( new GameObject( "Offset_" + i ) );
            GameUtility.AddChild( OffsetList[ OffsetList.Count - 1 ].transform, Grid.transform, Vector3.zero );
            
            var rewardSlot  = GameObject.Instantiate( RewardSlot ) as CommonRewardEffectSlot;
            GameUtility.AddChild( rewardSlot.transform, OffsetList[ OffsetList.Count - 1 ].transform, Vector3.zero );
            rewardSlot.OnEnter( RewardList[ i ], false );
            SlotList.Add( rewardSlot );

            var effectRes   = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_questreward", false, true );
            GameUtility.AddChild( effectRes.transform, OffsetList[ OffsetList.Count - 1 ].transform, Vector3.zero );
            var effect      = effectRes.GetComponent<CommonRewardEffectSlotFX>();
            effect.OnEnter( RewardList[ i ].m_reward_Type );
            EffectList.Add( effect );
        }

        Grid.Reposition();
    }

    IEnumerator StartSlotAnimation()
    {
        IsAnimation     = true;
        UIStateManager.SendEventMessage( "SetLockClosePopupSetting", true );
        yield return StartCoroutine( FadeIn() );
        yield return StartCoroutine( StartCardEffect() );
        CompleteEffect();
    }

    IEnumerator FadeIn()
    {
        TweenAlpha.PlayForward();
        yield return new WaitForSeconds( TweenAlpha.duration );
    }

    IEnumerator FadeOut()
    {
        TweenAlpha.PlayReverse();
        yield return new WaitForSeconds( TweenAlpha.duration );
        UIStateManager.SendEventMessage( "OnSkipClosePopup" );
    }

    IEnumerator StartCardEffect()
    {
        for ( var i = 0; i < EffectList.Count; ++i )
        {
            StartCoroutine( SlotEffect( i ) );
            // Reveals are staggered 0.3 s apart without waiting for each one to finish.
            yield return new WaitForSeconds( 0.3f );
        }

        if ( EffectList.Count > 0 )
        {
            // With three effects and EffectDuration 1.0, reveals start at 0, 0.3 and 0.6 s, the
            // loop ends at 0.9 s, and the description fade starts 0.7 s later at 1.6 s, when the
            // last reveal ends.
            var openDelay   = EffectList[ EffectList.Count -1 ].EffectDuration - 0.3f;
            StartCoroutine( EnableTitleLabel( openDelay ) );
        }

        // The 3 s hold counts from the end of the stagger loop, so in that example CompleteEffect
        // runs 3.9 s after the fade-in.
        yield return new WaitForSeconds( 3.0f );
    }

    IEnumerator EnableTitleLabel( float delay )
    {
        yield return new WaitForSeconds( delay );
        ActiveTitleBGEffect();
    }

    public IEnumerator SlotEffect( int index )
    {
        // A slot's own effect is activated only after its particle reveal coroutine finishes.
        yield return StartCoroutine( EffectList[ index ].OnEffect() );
        SlotList[ index ].ActiveEffect();
    }

    void CompleteEffect()
    {
        IsAnimation     = false;
        // Stopping every coroutine cancels pending reveals and the description timer when the
        // player skips, so they cannot fire after the final layout is shown.
        StopAllCoroutines();
        UIStateManager.SendEventMessage( "SetLockClosePopupSetting", false );
        for ( var i = 0; i < SlotList.Count; ++i )
        {
            SlotList[ i ].gameObject.SetActive( true );
            EffectList[ i ].gameObject.SetActive( false );
        }

		LabelDesc.gameObject.SetActive( true );
        StartCoroutine( FadeOut() );
    }

    public void OnClick()
    {
        // IsAnimation drops to false in CompleteEffect, so a click during the fade-out or later
        // does nothing.
        if ( IsAnimation == true )
        {
            CompleteEffect();
        }
    }

    void ActiveTitleBGEffect()
    {
        LabelDesc.alpha     = 0.0f;
        // Fades the description from alpha 0 to 1 over 1 s with ease-in-out.
        var tweenAlpha      = TweenAlpha.Begin( LabelDesc.cachedGameObject, 1.0f, 1.0f );
        if ( tweenAlpha != null )
        {
            tweenAlpha.method   = UITweener.Method.EaseInOut;
        }
        LabelDesc.cachedGameObject.SetActive( true );
    }
}
