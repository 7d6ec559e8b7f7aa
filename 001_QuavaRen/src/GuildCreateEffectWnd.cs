using UnityEngine;

//--------------------------------------------------------------------------------
// GuildCreateEffectWnd
//
// 길드 생성 연출
//--------------------------------------------------------------------------------
public class GuildCreateEffectWnd : CommonEffectBase<GuildCreateEffectWnd>
{
	public GameObject	GoOffsetEmblem;
	public GameObject	GoButton;
	public UILabel		LabelBoard;

	private GameObject	GoEmplemEffect;
	private bool		IsClick;

	public void Run( string text )
	{
		// Closing popups is locked while the creation effect plays.
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", new object[]{ true } );
		IsClick = false;
		// The button stays hidden until the start animation completes.
		GoButton.SetActive( false );

		GoEmplemEffect = ResManager.LoadAndInstantiate( "Effect", "UI/loby/FX_UI_loby_Guildbox_emblem", false, true );
		GameUtility.SetInstancingObject( GoEmplemEffect, GoOffsetEmblem.transform, false );

		LabelBoard.text = text;

		StartAnimation( GetComponent<TweenAlpha>(), false );
	}

	protected override void PostStartAnimationComplete()
	{
		base.PostStartAnimationComplete();
		// Forces the fade to its end value, so a skipped animation still ends fully visible.
		GetComponent<TweenAlpha>().tweenFactor = 1.0f;
		GoButton.SetActive( true );
	}

	public void OnClick()
	{
		// The first click skips the animation by stopping coroutines and running the completion
		// step; later clicks do nothing.
		if ( !IsClick )
		{
			StopAllCoroutines();
			PostStartAnimationComplete();
		}

		IsClick = true;
	}

	public void OnDisable()
	{
		// The emblem effect is destroyed on disable, so a later Run does not stack a second one.
		if ( GoEmplemEffect != null )
			ResManager.Destroy( GoEmplemEffect );

		GoEmplemEffect = null;
	}
}
