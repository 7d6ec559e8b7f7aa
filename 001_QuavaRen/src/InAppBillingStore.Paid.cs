// Store stand-in: the paid answer a test may ask of the stand-in store (see InAppBillingStore.cs).
using System;
using QuavaRen;

public partial class InAppBillingStore
{
	/// <summary>
	/// Buys the product from the game server with a stand-in receipt (order id and token
	/// "STANDIN.time", package "StandInStore").
	/// </summary>
	partial void BuyFromServer(string productID, ref bool isBought)
	{
		CShopInfo shop = MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetProductItem(productID);
		if (shop == null)
			return;

		long purchaseTime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
		string orderID = "STANDIN." + purchaseTime;
		MonoSingletonWithCreate<ShopStateManager>.Instance.ReqBuyShopItem(shop.m_templateID,
			MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetMarketType(),
			orderID, "StandInStore", productID, purchaseTime, orderID);
		isBought = true;
	}
}
