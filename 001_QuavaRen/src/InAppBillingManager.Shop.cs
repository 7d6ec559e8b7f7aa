// Billing stand-in: the products the game server sells through the store (see InAppBillingManager.cs).
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

/// <summary>
/// The money products: asked from the battle server for this market, kept by product id.
/// </summary>
public partial class InAppBillingManager
{
	Dictionary<string, CShopInfo> Products = new Dictionary<string, CShopInfo>();

	/// <summary>
	/// Asks the battle server for this market's products; the answer comes to SetProductItems.
	/// </summary>
	public void ReqProductItems()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetShopInfoByBilling(HostID.HostID_Server, RmiContext.ReliableSend, GetMarketType());
	}

	/// <summary>
	/// Replaces the products. The product id of each is its template id, and the billing code the
	/// shop passes is the same.
	/// </summary>
	public void SetProductItems(List<CShopInfo> shopArray)
	{
		Products.Clear();
		BillingItems.Clear();
		if (shopArray == null)
			return;

		for (int i = 0; i < shopArray.Count; ++i)
		{
			if (shopArray[i] == null)
				continue;

			string productID = shopArray[i].m_templateID.ToString();
			Products[productID] = shopArray[i];
			BillingItems[productID] = productID;
		}
	}

	/// <summary>
	/// The store product id of a shop item, or null when the store does not sell it.
	/// </summary>
	public string GetProductID(CShopInfo shopInfo)
	{
		if (shopInfo == null)
			return null;

		string productID = shopInfo.m_templateID.ToString();
		return Products.ContainsKey(productID) ? productID : null;
	}

	public CShopInfo GetProductItem(string productID)
	{
		CShopInfo shopInfo;
		if (productID != null && Products.TryGetValue(productID, out shopInfo))
			return shopInfo;
		return null;
	}
}
