using UnityEngine;

public class GuildEffectWnd : CommonEffectBase<GuildEffectWnd>
{
	public UISprite		Emblem;
	public IconSlot		Slot;
	public UILabel		Board;

	public void Run( AcquireEffectInfo acquireInfo, string text )
	{
		// Closing popups is locked while the effect plays; PostEndAnimation unlocks it.
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", new object[]{ true } );
		Slot.SetIconSlot( acquireInfo.IconSlotInfo );
		Board.text = text;

		StartAnimation( GetComponent<TweenAlpha>(), true );
	}

	protected override void PostEndAnimation()
	{
		base.PostEndAnimation();
		// Unlocks popup closing before closing the effect state.
		UIStateManager.SendEventMessage( "SetLockClosePopupSetting", new object[]{ false } );
		UIStateManager.SendEventMessage( "CloseGuildEffectState" );
	}

	public void OnClick()
	{
		QucikFadeOut( GetComponent<TweenAlpha>() );
	}
}
