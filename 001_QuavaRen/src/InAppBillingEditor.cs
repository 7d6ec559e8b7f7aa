/*
 * Sends an in-editor purchase straight to the shop buy request, looking up the product id and shop
 * entry by code; the result handler only logs.
 */
using UnityEngine;
using UnityEngine;
using System;
using QuavaRen;

/// <summary>
/// Editor 용 InAppBilling
/// </summary>
public class InAppBillingEditor : InAppBillingBase
{
    public override void PurchaseProduct(object code)
    {
        string strCode = (string)code;
        int marketType = MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetMarketType();
        // Local time formatted as a 14-digit string, from year through second.
        string timeStamp = System.DateTime.Now.ToString("yyyyMMddHHmmss");
        string deviceType = "Editor";
        // The dictionary indexer throws KeyNotFoundException when the code is not among the items
        // passed to Init.
        string productId = BillingItems[strCode];
        long billingConsumedTime = 0;
        string payload = string.Empty;
        CShopInfo Shop = MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetProductItem(productId);

        MonoSingletonWithCreate<ShopStateManager>.Instance.ReqBuyShopItem(Shop.m_templateID, marketType, timeStamp, deviceType, productId, billingConsumedTime, payload);
    }

    public override void ResPurchaseProduct(object code)
    {
        string strCode = (string)code;

        // Unknown codes, and products without shop info, are ignored without logging.
        if (BillingItems.ContainsKey(strCode) == true)
        {
            string productId = BillingItems[strCode];
            CShopInfo Shop = MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetProductItem(productId);
            if (Shop != null)
            {
                Debug.Log(string.Format("ResPurchaseProduct : {0}, {1}", strCode, productId), GameLogType.IAB);
            }
        }
    }
}
