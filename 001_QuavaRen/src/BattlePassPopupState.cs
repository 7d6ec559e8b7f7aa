/*
 * Popup state that wraps VictoryPanel. OnEnter loads the panel under the NGUI2 panel once and
 * hands the chapter reward list from the first parameter to VictoryManager.OnEnterPass. It blocks
 * closing until "OnPassPopopEffectEnd" arrives. The panel is shown and hidden with the state and
 * destroyed on exit.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class BattlePassPopupState : UISubState_Base
{
	GameObject StateObj;
	VictoryManager VictoryMng;
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		SetPossibleClose(false);

		if ( StateObj == null )
		{
			StateObj = ResManager.LoadAndInstantiate( "UI", "/Common/VictoryPopup/VictoryPanel", false, true );
			GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
			GameUtility.SetLayer( StateObj, LayerMask.NameToLayer( "NGUI2" ) );
			VictoryMng = StateObj.GetComponent<VictoryManager>();
		}

		if ( HasParam(0) )
		{
			// The `as` cast passes null when the first parameter is not a List<CRewardChapter>.
			VictoryMng.OnEnterPass( StateParams[0] as List<QuavaRen.CRewardChapter> );
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		if ( StateObj )
		{
			StateObj.SetActive( true );
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if ( StateObj )
		{
			StateObj.SetActive( false );
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if ( StateObj != null )
		{
			ResManager.Destroy( StateObj );
			StateObj = null;
		}
	}

	public override void OnEvent( EventMessage msg )
	{
		base.OnEvent( msg );

		var exMsg = msg as EventMessageEx;

		switch ( msg.Msg )
		{
			case "OpenLevelUpPopup":
				{
					// The level-up popup is added with the message's parameters.
					RecursiveAddParentPopup( 1, typeof( LevelUpPopupState ), exMsg.InParams );
				}
				break;

			case "OnPassPopopEffectEnd":
				{
					SetPossibleClose( true );
				}
				break;

			default: break;
		}
	}
}
