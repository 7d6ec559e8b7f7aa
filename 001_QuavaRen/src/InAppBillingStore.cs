// Store stand-in: the platform store (Google Play, App Store, ONE store) behind InAppBillingManager; it answers every purchase unpaid unless a test has called AnswerPaidForTest(true).

/// <summary>
/// No store is here, so no purchase is paid: PurchaseProduct answers "not paid" and nothing is
/// bought. Only a test may switch it to answering paid (AnswerPaidForTest); a paid purchase is
/// then bought from the game server with a stand-in receipt, as after a store payment.
/// </summary>
public partial class InAppBillingStore : InAppBillingBase
{
	static bool IsAnswerPaid = false;

	/// <summary>
	/// For tests only: whether the stand-in store answers paid. Off unless a test sets it.
	/// </summary>
	public static void AnswerPaidForTest(bool isPaid)
	{
		IsAnswerPaid = isPaid;
	}

	partial void BuyFromServer(string productID, ref bool isBought);

	public override void PurchaseProduct(object code)
	{
		string strCode = code as string;
		string productID = null;
		bool isBought = false;
		if (IsAnswerPaid && strCode != null && BillingItems != null && BillingItems.TryGetValue(strCode, out productID))
			BuyFromServer(productID, ref isBought);

		if (OnResult != null)
			OnResult(isBought, code);
	}

	/// <summary>
	/// A delivered purchase is consumed; the stand-in keeps no purchases.
	/// </summary>
	public override void ResPurchaseProduct(object code)
	{
	}

	public override void ConsumeRemainItems()
	{
	}
}
