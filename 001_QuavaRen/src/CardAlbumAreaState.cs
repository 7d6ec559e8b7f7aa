/*
 * Popup state for a card album area. On enter it loads CardAlbumAreaPopup under the NGUI2 panel
 * and passes the first parameter as an int. Its events send server requests for the challenge or
 * raid group lists, open the card shop, and on "RES_ChallengeList" or "OpenRaidPopup" switch to
 * the challenge tower or raid screen with the message's parameters. The object is shown and hidden
 * with the state and destroyed on exit.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class CardAlbumAreaState : UISubState_Base
{
	private GameObject			StateObj;
	private CardAlbumAreaPopup	CardAlbumAreaPopup;

	public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// 상태 다루는 오브젝트
		CreateObejct();
	}

	public override void OnExit()
	{
		base.OnExit();
		if ( this.StateObj != null )
		{
			ResManager.Destroy( this.StateObj );
			this.StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		if ( this.StateObj != null )
		{
			this.StateObj.SetActive( true );
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if ( this.StateObj != null )
		{
			this.StateObj.SetActive( false );
		}
	}

	protected void CreateObejct()
	{
		if ( this.StateObj == null )
		{
			// The prefab is loaded only once, but reparenting and the popup's OnEnter run on every
			// entry.
			this.StateObj = ResManager.LoadAndInstantiate( "UI", "Town/CardAlbum/CardAlbumAreaPopup", false, true );
		}

		if ( this.StateObj != null )
		{
			GameUtility.SetInstancingObject( this.StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
			this.CardAlbumAreaPopup = this.StateObj.GetComponent<CardAlbumAreaPopup>();
		}

		this.CardAlbumAreaPopup.OnEnter( this.GetParam<int>( 0 ) );
	}

	public override void OnEvent( EventMessage msg )
	{
		base.OnEvent( msg );
		EventMessageEx exMsg = msg as EventMessageEx;
		switch ( msg.Msg )
		{
			case "OnDungeonClick":
				{
					// The request carries the player's account index and character index; the
					// reply is handled as "RES_ChallengeList" below.
					MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ChallengeList(HostID.HostID_Server,RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
				}
				break;
			case "OnRadeClick":
				{
					MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidGroupList( HostID.HostID_Server, RmiContext.ReliableSend );
				}
				break;
			case "OnShopClick":
				{
					// 상점 스테이트 매니저 호출
					MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop( eDISPLAY_TAP.CARD );
				}
				break;
			case "OpenRaidPopup":
				{
					// Both screens are opened through RecursiveSetParentPopup with 3 and the
					// message's parameters.
					RecursiveSetParentPopup( 3, typeof( RaidMainState ), exMsg.InParams);
				}
				break;
			case "RES_ChallengeList":
				{
					RecursiveSetParentPopup( 3, typeof(ChallengeTowerMainState), exMsg.InParams);
				}
				break;
			default:
				break;
		}
	}
}
