/*
 * Plays the popup for items taken from mail: Init builds one icon slot per acquired item in the
 * grid, fills the title and text, attaches a shop-buy particle effect and starts the alpha tween.
 * Closing popups is locked from Init until PostEndAnimation, which unlocks it, sends
 * "OnEndMailToItemEffect" so the owning state can remove itself, and destroys the particle effect.
 * OnClick cuts the fade short and drops the effect at once.
 */
using UnityEngine;
using System;

public class MailToItemEffect : CommonEffectBase<MailToItemEffect>
{
	public UIGrid	Grid;
	public IconSlot	IconSlot;
	public UILabel	labelTitle;
	public UILabel	labelText;

	public TweenAlpha	ta;

	GameObject	GoEffect;

	public void Init( AcquireEffectInfo acquireInfo )
	{
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", true );
		SetIconSlot( acquireInfo );

		Grid.Reposition();

		labelTitle.text	= acquireInfo.TitleName;
		// ContectFormat receives the item name as {0} and the count as {1}.
		labelText.text	= string.Format( acquireInfo.ContectFormat, acquireInfo.ItemName, acquireInfo.Count );

		GoEffect		= ResManager.LoadAndInstantiate( "Effect", "UI/shop/FX_UI_shop_buy", false, true );
		if ( GoEffect != null )
		{
			// The effect is attached with offset Vector3.back * 15, that is (0, 0, -15).
			GameUtility.AddChild( GoEffect.transform, this.transform, Vector3.back * 15 );
		}

		StartAnimation( ta, true );
	}

	public void Init( AcquireEffectInfo[] acquireInfos )
	{
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", true );
		SetIconSlot( acquireInfos );

		Grid.Reposition();

		// With an empty array the labels keep their previous text; otherwise the title comes from
		// the first entry only.
		if(GameUtility.IsNullOrEmpty(acquireInfos) == false )
		{
			labelTitle.text	= acquireInfos[0].TitleName;

			var mergedString	= string.Empty;
			for ( var count = 0; count < acquireInfos.Length ; ++count )
			{
				// Each entry becomes one line ending in a newline, so two entries give
				// "lineA\nlineB\n" with a trailing break.
				mergedString	+= string.Format( acquireInfos[count].ContectFormat, acquireInfos[count].ItemName, acquireInfos[count].Count );
				mergedString	+= System.Environment.NewLine;
			}

			labelText.text	= mergedString;
		}

		GoEffect		= ResManager.LoadAndInstantiate( "Effect", "UI/shop/FX_UI_shop_buy", false, true );
		if ( GoEffect != null )
		{
			GameUtility.AddChild( GoEffect.transform, this.transform, Vector3.back * 15 );
		}

		StartAnimation( ta, true );
	}

	void SetIconSlot( AcquireEffectInfo acquireInfo )
	{
		IconSlot	iconSlot	= GameObject.Instantiate( IconSlot ) as IconSlot;
		GameUtility.AddChild( iconSlot.transform, Grid.transform, Vector3.zero );
		iconSlot.gameObject.SetActive( true );

		iconSlot.SetIconSlot( acquireInfo.IconSlotInfo );
		iconSlot.SetResolution();

		// Equipment shows no count, so the count label is blanked after SetIconSlot has filled it.
		if ( acquireInfo.ItemInfo != null && acquireInfo.ItemInfo.main_Type == eITEM_MAIN_TYPE.EQUIP )
		{
			iconSlot.LabelCount.text	= string.Empty;
		}
	}

	void SetIconSlot( AcquireEffectInfo[] acquireInfos )
	{
		for ( var count = 0; count < acquireInfos.Length ; ++count )
		{
			SetIconSlot( acquireInfos[count] );
		}
	}

	protected override void	 PostEndAnimation()
	{
		base.PostEndAnimation();
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", false );
		UIStateManager.SendEventMessage( "OnEndMailToItemEffect" );
		CutsceneManager.SendEventMessage( "TutorialSetLockClosePopupSetting" );

		DestroyEffect();
	}

	public void OnClick()
	{
		QucikFadeOut( ta );
		DestroyEffect();
	}

	private void DestroyEffect()
	{
		if ( GoEffect != null )
		{
			ResManager.Destroy( GoEffect );
		}
		GoEffect	= null;
	}
}
