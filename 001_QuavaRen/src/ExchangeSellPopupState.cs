/*
 * Popup state that shows ExchangeSellPopup over the UI. On entry it loads the popup prefab under
 * PanelNGUI2 and hands it the item or card from parameter 0. It hides and shows the object with
 * the state's activation, and destroys it on exit. ExchangeSellState opens it with AddPopup.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeSellPopupState : UISubState_Base
{
	//-------------------------------------------------------------------------

	private GameObject				StateObj        = null;
	private ExchangeSellPopup		SellPopup       = null;

	//-------------------------------------------------------------------------
		
	public ExchangeSellPopupState()
	{
	}
	
	//-------------------------------------------------------------------------
		
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );
	}

	//-------------------------------------------------------------------------

	public override void OnEnter()
	{
		base.OnEnter();
		
		if( StateObj == null )
		{
			// Loaded only when no instance exists. OnExit destroys and clears it, so each new
			// entry loads a fresh copy.
			StateObj = ResManager.LoadAndInstantiate( "UI", "Town/Exchange/Windows/ExchangeSellPopup", false, true );
		}

		if( StateObj != null )
		{
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
			SellPopup = StateObj.GetComponent<ExchangeSellPopup>();
		}

		// Parameter 0 is the ItemUnit or ItemCard passed by ExchangeSellState. Any other type
		// leaves the popup unfilled.
		if( IsParamType<ItemUnit>(0) )
		{
			SellPopup.OnEnter( GetParam<ItemUnit>(0) );
		}
		else if( IsParamType<ItemCard>(0) )
		{
			SellPopup.OnEnter( GetParam<ItemCard>(0) );
		}
	}

	//-------------------------------------------------------------------------
	
	public override void OnActive()
	{
		base.OnActive();

		// Shown and hidden with the state's activation instead of being destroyed.
		if( StateObj )	StateObj.SetActive(true);
	}

	//-------------------------------------------------------------------------
	
	public override void OnInactive()
	{
		base.OnInactive();;

		if( StateObj )	StateObj.SetActive(false);
	}

	//-------------------------------------------------------------------------	
		
	public override void OnExit()
	{
		base.OnExit();
	
		if( StateObj )
		{
			// The reference is cleared so the next OnEnter loads the prefab again.
			ResManager.Destroy( StateObj );
			StateObj = null;
		}
	}
	
	//-------------------------------------------------------------------------
}
