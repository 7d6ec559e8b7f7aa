using UnityEngine;

//--------------------------------------------------------------------------------
// GuildEditWnd
//
// 길드 편집 패널
//--------------------------------------------------------------------------------
public class GuildEditWnd : MonoBehaviour
{
	public GuildLevelDesc			Cur;
	public GuildLevelDesc			Next;
	public VToggledObjects			LevelUpGoldToggle;
	public UILabel			LevelUpGold;
	public UIInput			Noti;				// 길드 알림
	public VToggledObjects			AutoJoin;
	public UIInput[]		PositionNames;		// 직위 이름
	public BoxBasedComboBoxLabel	LevelLimitCombo;

	//----------------------------------------------------------------------
	// ClickAutoJoin
	// 자동 승인
	//----------------------------------------------------------------------
	
	public void ClickAutoJoin()
	{
		if ( AutoJoin != null )
			AutoJoin.Toggle();

		// The event is sent after toggling, so it carries the new auto-join value.
		UIStateManager.SendEventMessage( "ChangeAutoJoin", new object[]{ AutoJoin.value } );
	}
}
