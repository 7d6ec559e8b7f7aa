/*
 * Handles the buy button of a shop entry. It returns at once while a buy request is in progress.
 * Price type 3 and entries with remaining time only show an OK alert. Otherwise type 12 with
 * buyable days left does nothing, and type 11 with no premium entry offers to open the package
 * shop. Types 11 and 4 send the buy request directly with empty extra fields, and every other
 * entry opens the buy popup through an event.
 */
using UnityEngine;
using QuavaRen;

public partial class ShopItem : MonoBehaviour
{
	public void OnBuyClick()
	{	
		if( MonoSingletonWithCreate<ShopStateManager>.Instance.IsReqBuying )	return;

		if( ShopInfo.m_priceType == 3 )
		{
			UIManager.getinstance.AlertPopupState( TableHelper.GetText( 4504 ), AlertPopupScript.BUTTONTYPE.OK, null );
		}
		else if( ShopButton.IsRemainTime() )
		{
			UIManager.getinstance.AlertPopupState( TableHelper.GetText( 33016 ), AlertPopupScript.BUTTONTYPE.OK, null );
		}
		else
		{
			if( ShopInfo.m_productType == 12 && ShopButton.DailyPackageBuyableDay > 0 )
			{
				// 구매 가능 일이 남아 있을때
			}
			else if( ShopInfo.m_productType == 11 && GameUtility.OutOfRange( 0, MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList ) == true )
			{
				UIManager.getinstance.AlertPopupState( TableHelper.GetText( 33017 ), AlertPopupScript.BUTTONTYPE.YESORNO, MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopPackage );
			}
			else
			{
				string	iconURL	= GetURL() + ShopInfo.m_iconUrl;
				// The name, tab, current icon texture and icon URL are stored on ShopStateManager
				// before both the direct request and the popup branch.
				MonoSingletonWithCreate<ShopStateManager>.Instance.ShopBuyItemInfo		= new ShopBuyItemInfo( ShopInfo.m_productName, (eDISPLAY_TAP)ShopInfo.m_productType, TextureProduct.mainTexture , iconURL );

				if( ShopInfo.m_productType == 11 || ShopInfo.m_productType == 4 ) // 프리미엄 패키지, 무료 카드 뽑기
				{
					MonoSingletonWithCreate<ShopStateManager>.Instance.ReqBuyShopItem( ShopInfo.m_templateID, 0, string.Empty, string.Empty, string.Empty, 0, string.Empty );	
				}
				else
				{
					UIStateManager.SendEventMessage( "OpenShopBuyPopup", ShopInfo );
				}
			}
		}
	}
}
