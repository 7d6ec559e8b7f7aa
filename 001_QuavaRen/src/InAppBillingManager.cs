// Billing stand-in: the game's in-app billing over the platform store, here the store stand-in InAppBillingStore that answers every purchase unpaid.
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// In-app purchases for products sold for money. The products come from the server
/// (SetProductItems); a purchase asks the store, and a paid purchase is then bought from the
/// game server, whose answer (ResPurchaseProduct) consumes it at the store. The store here is
/// InAppBillingStore, which answers unpaid: no purchase succeeds.
/// </summary>
public partial class InAppBillingManager : MonoSingletonWithCreateDontDestory<InAppBillingManager>
{
	InAppBillingType MarketType = InAppBillingType.Google;
	InAppBillingBase Store = null;

	/// <summary>
	/// Billing code (the shop template id, as the shop passes it) to store product id.
	/// </summary>
	Dictionary<string, string> BillingItems = new Dictionary<string, string>();

	/// <summary>
	/// Sets up the store of that market. Called on every login attempt; the store is made once.
	/// </summary>
	public void Init(InAppBillingType type)
	{
		MarketType = type;
		if (Store == null)
			Store = gameObject.AddComponent<InAppBillingStore>();
		Store.Init(BillingItems, OnBillingResult);
	}

	/// <summary>
	/// The market's number as the server knows it (InAppBillingType).
	/// </summary>
	public int GetMarketType()
	{
		return (int)MarketType;
	}

	/// <summary>
	/// Buys the product of that billing code (the shop template id).
	/// </summary>
	public void PurchaseProduct(string code)
	{
		if (Store == null)
			Init(MarketType);
		Store.PurchaseProduct(code);
	}

	/// <summary>
	/// The game server delivered the purchase of that code.
	/// </summary>
	public void ResPurchaseProduct(string code)
	{
		if (Store != null)
			Store.ResPurchaseProduct(code);
	}

	/// <summary>
	/// Consumes purchases the store still holds from an earlier session.
	/// </summary>
	public void ConsumeRemainItems()
	{
		if (Store != null)
			Store.ConsumeRemainItems();
	}

	void OnBillingResult(bool result, object msg)
	{
		Debug.Log(string.Format("Billing {0} : {1}", result ? "paid" : "not paid", msg), GameLogType.IAB);
	}
}
