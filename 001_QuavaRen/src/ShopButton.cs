/*
 * Shows one shop product's price on a button and keeps it current. OnEnter stores a CShopInfo,
 * works out the days left on a daily package, and runs RenewalPrice and RenewalSale once. Each
 * frame, LateUpdate measures how long ago the product's info arrived, using
 * ShopStateManager.ShopInfoInitTimeDict. It subtracts that time from the server's remaining-second
 * fields to refresh the sale display. For the two free-gacha types it also rewrites the price
 * label with a countdown or a draw count and dims the button while it can't be used.
 */
using UnityEngine;

public class ShopButton : MonoBehaviour 
{
	/// <summary>
	/// Product type codes compared with ShopInfo.m_productType.
	/// </summary>
	const int PRODUCT_FREE_CARD_GACHA = 4;
	const int PRODUCT_DAILY_FREE_CARD_DRAW = 11;
	const int PRODUCT_DAILY_PACKAGE = 12;

	public QuavaRen.CShopInfo ShopInfo;

	public VButton Button;
	public GameObject GoSale;
    public GameObject GoDim;
	public UILabel LabelSale;
	public UISprite SpritePrevPriceLine;
	public UILabel LabelPrevPrice;
	public UISprite SpritePrice;
	public UILabel LabelPrice;
	Vector3 StartLabelPosition;

    /// <summary>
    /// Whole days left on an owned daily package matching this product; above zero it replaces the
    /// price with a days label and hides the sale display.
    /// </summary>
    public int DailyPackageBuyableDay { get; private set; }

	void Awake()
	{
		StartLabelPosition = LabelPrice.cachedTransform.localPosition;
	}
	void LateUpdate()
	{
		if (null == ShopInfo)
			return;

		// Nothing is updated without a receive time for this template, since each elapsed time
		// below is measured from it.
		if (false == MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict.ContainsKey(ShopInfo.m_templateID))
			return;

		if (IsSale())
		{
			// Seconds since the info arrived; with info 30 s old, RenewalSale tests whether
			// m_dcEndRemainSec − 30 is still above zero.
			int subSec = (int)(Time.realtimeSinceStartup - MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict[ShopInfo.m_templateID]);
			RenewalSale(subSec);
		}

        if (ShopInfo.m_productType != PRODUCT_FREE_CARD_GACHA &&
            ShopInfo.m_productType != PRODUCT_DAILY_FREE_CARD_DRAW)
        {
            return;
        }

        // 무료 뽑기 남은 시간 처리
        float fSubSec = Time.realtimeSinceStartup - MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict[ShopInfo.m_templateID];
        // Remaining cooldown from the server minus elapsed time, floored at zero: 600 with 250.7 s
        // elapsed gives 349.
        int remain = Mathf.Max(0, (int)(ShopInfo.m_freeCardRemainTime - fSubSec));

        bool cantUseBtn = false;
        if (ShopInfo.m_productType == PRODUCT_FREE_CARD_GACHA)
        {
            // The plain free gacha is dimmed while cooldown remains and shows the free text once
            // the cooldown reaches zero.
            cantUseBtn = remain > 0;
            LabelPrice.text = (remain <= 0 ? TableHelper.GetText(52091) : GetRemainTimeStr(remain));    //무료뽑기 남은시간 : 무료
        }
        else
        {
            // While daily draws remain, the label shows the remaining count over the sum of
            // premium_Card_Gacha_Count across premium entries, skipping null entries or table
            // data.
            int dailyFreeGachaCount = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetDailyFreeGachaCount();
            if (dailyFreeGachaCount > 0)
            {
                int totalFreeGachaCount = 0;
                if (null != MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList)
                {
                    System.Collections.Generic.List<AvatarMonthlyPremiumInfo> premiumList = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList;
                    for (int i = 0; i < premiumList.Count; ++i)
                    {
                        if (null == premiumList[i] || null == premiumList[i].GetTableData())
                        {
                            continue;
                        }
                        totalFreeGachaCount += premiumList[i].GetTableData().premium_Card_Gacha_Count;
                    }
                }

                LabelPrice.text = string.Format(TableHelper.GetText(33006) /*무료{0}/{1}*/,dailyFreeGachaCount,totalFreeGachaCount);
            }
            else
            {
                // With no draws left, premium owners see the cooldown on a dimmed button, and
                // others see a fixed text.
                bool isUsePremium = (GameUtility.OutOfRange(0, MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList) == false);
                if (isUsePremium == true)
                {
                    //프리미엄 유저, 쿨타임에 걸림.
                    cantUseBtn = true;
                    LabelPrice.text = GetRemainTimeStr(remain);
                }
                else
                {
                    LabelPrice.text = TableHelper.GetText(33012);
                }
            }

        }

        if (GoDim)
        {
            GoDim.SetActive(cantUseBtn);
        }
    }

    string GetRemainTimeStr(int remain)
    {
        // Splits seconds into hours, zero-padded minutes and zero-padded seconds, each followed by
        // its unit text: 3725 gives 1, 02 and 05.
        int hour = remain / 3600;
        int min = (remain % 3600) / 60;
        int sec = remain % 60;

        return string.Format("{0}{1} {2}{3} {4}{5}"
            , hour.ToString(), TableHelper.GetText(12066), min.ToString("d2"), TableHelper.GetText(12067), sec.ToString("d2"), TableHelper.GetText(12070));
    }

    /// <summary>
    /// Reports whether a free product is currently unusable: for the daily draw, a premium user
    /// with no draws left; for the plain free gacha, a cooldown still running. Any other product
    /// returns false.
    /// </summary>
    public bool IsRemainTime()
    {
        if (null == ShopInfo)
        {
            return false;
        }

        if (ShopInfo.m_productType != PRODUCT_FREE_CARD_GACHA &&
            ShopInfo.m_productType != PRODUCT_DAILY_FREE_CARD_DRAW)
        {
            return false;
        }

        if (ShopInfo.m_productType == PRODUCT_DAILY_FREE_CARD_DRAW)
        {
            bool isHaveGachaCount = (MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetDailyFreeGachaCount() > 0);
            bool isUsePremium = (GameUtility.OutOfRange(0, MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList) == false);
            return isUsePremium && !isHaveGachaCount;
        }

        // 무료 뽑기 남은 시간 처리
        float fSubSec = Time.realtimeSinceStartup - MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict[ShopInfo.m_templateID];
        int remain = Mathf.Max(0, (int)(ShopInfo.m_freeCardRemainTime - fSubSec));

        if (remain > 0)
            return true;
        else
            return false;
    }

	public void OnEnter(QuavaRen.CShopInfo shopInfo)
	{
		ShopInfo = shopInfo;
        DailyPackageBuyableDay = GetDailyPackageBuyableDay();
		RenewalPrice();
		RenewalSale();
	}

	public void RenewalSale(int subSecond = 0)
	{
		// OnEnter passes no elapsed time, so the default is 0; LateUpdate passes the seconds since
		// the info arrived.
		int dcEndSec = (int)(ShopInfo.m_dcEndRemainSec - subSecond);
		// A sale shows only while IsSale holds, the adjusted end time is still ahead, and no
		// package days are displayed.
		bool isSale = IsSale() && dcEndSec > 0 && DailyPackageBuyableDay == 0;

		GoSale.SetActive(isSale);
		SpritePrevPriceLine.cachedGameObject.SetActive(isSale);
		LabelPrevPrice.cachedGameObject.SetActive(isSale);
		if (isSale)
		{
			// By these scales m_dcPercent is in hundredths of a percent: 2000 shows "20%" and cuts
			// a price of 10000 to 10000 − 10000×0.2 = 8000.
			LabelSale.text = string.Format("{0}%", Mathf.RoundToInt(ShopInfo.m_dcPercent * 0.01f));
			LabelPrevPrice.text = GameUtility.GetCommaThreeDigits(ShopInfo.m_priceValue);
			// The strike-through line spans the old price's printed width plus 10.
			SpritePrevPriceLine.width = (int)LabelPrevPrice.printedSize.x + 10;
			LabelPrice.text = GameUtility.GetCommaThreeDigits(Mathf.RoundToInt(ShopInfo.m_priceValue - (ShopInfo.m_priceValue * (ShopInfo.m_dcPercent * 0.0001f))));
		}
		else
		{	
			RenewalNormalPrice();
		}
	}

	/// <summary>
	/// The discount is positive, its start time has passed (zero or negative remaining) and its end
	/// is still ahead.
	/// </summary>
	bool IsSale()
	{
		return 0 < ShopInfo.m_dcPercent &&
			0 >= ShopInfo.m_dcStartRemainSec &&
			0 < ShopInfo.m_dcEndRemainSec;
	}

    int GetDailyPackageBuyableDay()
    {
        if (ShopInfo == null || ShopInfo.m_productType != PRODUCT_DAILY_PACKAGE)
        {
            return 0;
        }

        int day = 0;
        if (GameUtility.OutOfRange(0, MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PackageList) == false)
        {
            System.Collections.Generic.List<AvatarMonthlyPackageInfo> packageList = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PackageList;
            for(int i = 0; i < packageList.Count; ++i)
            {
                if (packageList[i] == null || packageList[i].GetTableData() == null)
                    continue;

                if (packageList[i].GetTableData().daily_Package_Info == null)
                    continue;

                if (packageList[i].GetTableData().daily_Package_Info.index == ShopInfo.m_templateID)
                {
                    // Remaining seconds divided by 86400 and truncated: 200000 s gives 2 days, and
                    // anything under a day gives 0.
                    day = packageList[i].GetRemainTime() / 86400;
                    break;
                }
            }
        }

        return day;
    }

	public void RenewalPrice()
	{
		SpritePrice.enabled = false;
		// Resets to a centered label with no icon; RepositionPrice moves both again when an icon
		// is shown.
		LabelPrice.cachedTransform.localPosition = Vector3.zero;
		Button.isEnabled = true;

        if (ShopInfo.m_productType == PRODUCT_FREE_CARD_GACHA || ShopInfo.m_productType == PRODUCT_DAILY_FREE_CARD_DRAW)
		{
			RenewalFreePrice();
		}
		else
		{
			RenewalNormalPrice(); 
		}
	}

	void RenewalFreePrice()
	{
		bool isDailyCashType = (ShopInfo.m_productType == PRODUCT_DAILY_FREE_CARD_DRAW);
		if(isDailyCashType)
		{
			int dailyFreeGachaCount = 0;
			int runningFreeGachaCount = 0;
			if(null != MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList)
			{
				System.Collections.Generic.List<AvatarMonthlyPremiumInfo> premiumList = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.PremiumList;
				// Sums table draw counts and server-used counts over non-null premium entries; the
				// label then shows max(0, total − used) over total, so totals 3 and 1 give 2/3.
				for(int i=0;i<premiumList.Count;++i){
					if(null == premiumList[i]){
						continue;
					}
                    dailyFreeGachaCount += premiumList[i].GetTableData().premium_Card_Gacha_Count;
					runningFreeGachaCount += premiumList[i].ServerData.m_freecardGetCount;
				}
			}
            runningFreeGachaCount = Mathf.Max(0, dailyFreeGachaCount - runningFreeGachaCount);
            LabelPrice.text = string.Format(TableHelper.GetText(33006)/*무료{0}/{1}*/, runningFreeGachaCount, dailyFreeGachaCount);
		}
		else
		{
            LabelPrice.text = TableHelper.GetText(52091);   //무료뽑기 남은시간 : 무료 
		}
		Button.isEnabled = true;
	}

	void RenewalNormalPrice()
	{
        if (DailyPackageBuyableDay > 0)
        {
            string daysStr = string.Format("{0}{1}", DailyPackageBuyableDay, TableHelper.GetText(98401));    //days
            LabelPrice.text = string.Format(TableHelper.GetText(33018), daysStr); //{0} 구매
            return;
        }
        
		ePRICE_TYPE priceType = ePRICE_TYPE.CASH;
		// The CASH default is replaced at once by the server's price type; a type not listed below
		// keeps the plain number and no icon.
		priceType = (ePRICE_TYPE)(ShopInfo.m_priceType);
		LabelPrice.text = GameUtility.GetCommaThreeDigits(ShopInfo.m_priceValue);

		switch(priceType)
		{
		case ePRICE_TYPE.GOLD:
			{
				SpritePrice.enabled = true;
				SpritePrice.spriteName = "icon_gold_001";
			}
			break;
		case ePRICE_TYPE.CASH:
			{
				SpritePrice.enabled = true;
				SpritePrice.spriteName = "icon_jam_002";
			}
			break;
		case ePRICE_TYPE.MONEY:
			{
				SpritePrice.enabled = false;

				string strText = GetMoneyPrice();

				// A money sign that is a single backslash is shown as the full-width won sign
				// instead.
				if (strText == "\\")
				{
					strText = "￦";
				}

				LabelPrice.text = strText + "  " + GameUtility.GetCommaThreeDigits(ShopInfo.m_priceValue);
            }
			break;
		}

		RepositionPrice();
	}

    string GetMoneyPrice()
    {
        return ShopInfo.m_androidMoneySign;
    }

	public void RepositionPrice()
	{
		// With no icon the label stays centered where RenewalPrice put it.
		if(!SpritePrice.enabled)
			return;

		// The icon goes left of center by half the label width plus 10, and the label shifts right
		// by half the icon width: a label 80 wide and an icon 30 wide put the icon at x −50 and
		// the label at x 15.
		float labelWeight = LabelPrice.printedSize.x * 0.5f;
		float spriteWeight = SpritePrice.width * 0.5f;

		SpritePrice.cachedTransform.localPosition = Vector2.left * (labelWeight + 10f);
		LabelPrice.cachedTransform.localPosition = Vector2.right * (spriteWeight);
	}
}
