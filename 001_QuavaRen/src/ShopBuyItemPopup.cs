/*
 * Shows the purchase confirmation popup for one shop entry and, on confirm, checks the player's
 * gold or gem balance before passing the purchase on as an event. OnEnter stores the entry and
 * calls Renewal, which works out the shown price (discounted during an active sale), picks the
 * currency icon or money sign, and fills the labels. PriceValue set there is what CheckBuyItem
 * later compares with the balance, so OnEnter must run before the confirm button is used. Both
 * buttons close the popup first; a short balance opens a yes/no alert whose yes switches the shop
 * to the matching tab.
 */
using UnityEngine;
using QuavaRen;

public class ShopBuyItemPopup : MonoBehaviour
{
	private	CShopInfo		ShopInfo		= null;
	public	UILabel			LabelItemName;
	public	UILabel			LabelPrice;
	public	UISprite		SpritePrice;
	private	float			PriceValue		= 0f;
	
	public void OnEnter( CShopInfo shopInfo )
	{
		ShopInfo	= shopInfo;
		PriceValue	= 0;
		Renewal();
	}
	
	private void Renewal()
	{
		bool	isPriceSale	= IsSale();
		if( isPriceSale )
		{
			// The discount is a fraction of 10000, so 10000 would be 100 percent: a price of 1000
			// with m_dcPercent 1500 gives 1000 - 1000 * 0.15 = 850, rounded to a whole number.
			PriceValue	= Mathf.RoundToInt( ShopInfo.m_priceValue - ShopInfo.m_priceValue * ( ShopInfo.m_dcPercent * 0.0001f ) );
		}
		else
		{
			PriceValue	= ShopInfo.m_priceValue;
		}

		string	priceName		= GameUtility.GetCommaThreeDigits( PriceValue );
		
		LabelItemName.text	= string.Format("[ {0} ]",ShopInfo.m_productName);
		
		ePRICE_TYPE	priceType	= (ePRICE_TYPE)ShopInfo.m_priceType;
		switch( priceType )
		{
		case ePRICE_TYPE.GOLD:
			SpritePrice.enabled	= true;
			SpritePrice.spriteName	= "icon_gold_001";
			break;
			
		case ePRICE_TYPE.CASH:
			SpritePrice.enabled	= true;
			SpritePrice.spriteName	= "icon_jam_002";
			break;
			
		case ePRICE_TYPE.MONEY :
			SpritePrice.enabled	= false;
			string	moneyType	= GetMoneyPrice();
			// A backslash money sign is shown as the full-width won character instead.
			if( moneyType == "\\" )  moneyType = "￦";
			priceName	= moneyType + " " + priceName;
			// Real-money prices have no icon, so the label is centered and moved to x = 0, keeping
			// its y.
			LabelPrice.pivot	= UIWidget.Pivot.Center;
			Vector3		labelPos	= LabelPrice.cachedTransform.localPosition;
			LabelPrice.cachedTransform.localPosition	= new Vector3( 0f, labelPos.y, 0 );
			break;
		}


		// Product types 4 and 11 show a fixed table text in place of the computed price.
		if( ShopInfo.m_productType == 4 || ShopInfo.m_productType == 11 )
			LabelPrice.text = TableHelper.GetText(52091);
		else 
			LabelPrice.text		= priceName;
	}
		
	private bool IsSale()
	{
		// A sale needs a positive discount, a start countdown that has reached zero and an end
		// countdown still above zero; ShopStateManager must also confirm that time remains for
		// this template.
		bool    isPriceSale = ShopInfo.m_dcPercent > 0 && ShopInfo.m_dcStartRemainSec <= 0 && ShopInfo.m_dcEndRemainSec > 0;
		return isPriceSale && MonoSingletonWithCreate<ShopStateManager>.Instance.IsAvailableRemainTime(ShopInfo.m_templateID,ShopInfo.m_dcEndRemainSec);
	}
		
	/// <summary>
	/// Only gold and cash prices are checked against the balance, using the PriceValue from
	/// Renewal; any other price type passes.
	/// </summary>
	private bool CheckBuyItem()
	{
		if (ShopInfo.m_priceType == (int)ePRICE_TYPE.GOLD)
        {
        	if (Singleton<VData>.Instance.UserData.gold < PriceValue)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50284), AlertPopupScript.BUTTONTYPE.YESORNO, TabGold);
                return false;            
            }
        }
        else if (ShopInfo.m_priceType == (int)ePRICE_TYPE.CASH)
        {
        	if (Singleton<VData>.Instance.UserData.gem < PriceValue)
            {
                UIManager.getinstance.AlertPopupState( TableHelper.GetText( 50285 ), AlertPopupScript.BUTTONTYPE.YESORNO, TabCash);				
				return false;
            }
        }
		return true;
	}
	
	private string GetMoneyPrice()
	{		
		return ShopInfo.m_androidMoneySign;
	}
	
	private void TabGold()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.Init(eDISPLAY_TAP.GOLD);
	}
	
	private void TabCash()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.Init(eDISPLAY_TAP.CASH);
	}
	
	public	void OnConfirmClick()
	{
		// The popup is closed before the check, so a low-balance alert appears with the popup
		// already gone.
		UIStateManager.SendEventMessage( "ClosePopup" );
		if( CheckBuyItem() )
		{
			UIStateManager.SendEventMessage("BuyItemClick");
		}
	}
	
	public	void OnCancelClick()
	{
		UIStateManager.SendEventMessage( "ClosePopup" );
	}
}
