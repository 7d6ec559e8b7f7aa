/// <summary>
/// CShopInfo.m_priceType values; REAL_MONEY is ePRICE_TYPE.MONEY, a store (billing) purchase.
/// </summary>
public enum PRICE_TYPE
{
	REAL_MONEY = ePRICE_TYPE.MONEY,
}
