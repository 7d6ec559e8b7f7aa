/*
 * Sub-state that hosts the buy popup. The first OnEnter loads the prefab, parents it under the
 * second NGUI panel and gives it the shop's current layer, then hands parameter 0, a CShopInfo, to
 * the popup. OnExit destroys the instance so the next entry loads a fresh one, while OnActive and
 * OnInactive only show or hide it.
 */
using UnityEngine;
using QuavaRen;

public class ShopBuyItemPopupState : UISubState_Base
{
	private	GameObject		StateObj;
	private	ShopBuyItemPopup	ShopPopup;

	public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );
	}
	
	public override void OnEnter()
	{
		base.OnEnter();

		if( StateObj == null )
		{
			StateObj	= ResManager.LoadAndInstantiate( "UI", "/Town/Shop/ShopBuyItemPopup", false );
			GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
			NGUITools.SetLayer( StateObj, MonoSingletonWithCreate<ShopStateManager>.Instance.GetCurrentLayer() );
		}
		
		ShopPopup = StateObj.GetComponent<ShopBuyItemPopup>();
		ShopPopup.OnEnter( GetParam<CShopInfo>(0) );	
	}
	
	public override void OnExit()
	{
		base.OnExit();

		if( StateObj != null )
		{
			ResManager.Destroy( StateObj );
			StateObj	= null;
		}
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	public override void OnActive()
	{
		base.OnActive();
		if( StateObj != null )
		{
			StateObj.SetActive( true );
		}
	}
		
	public override void OnInactive()
	{
		base.OnInactive();
		if( StateObj != null )
		{
			StateObj.SetActive( false );
		}
	}
}
