using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Android, iOS 내부 결재 Base Class;
/// </summary>
public class InAppBillingBase : MonoBehaviour
{
    /// <summary>
    /// result is the outcome; msg carries whatever detail the billing code passes back.
    /// </summary>
    public delegate void Handler(bool result, object msg);
    protected Handler OnResult = null;

    protected Dictionary<string, string> BillingItems;

    /// <summary>
    /// 초기화 함수
    /// </summary>
    /// <param name="billingItems"></param>
    /// <param name="handler"></param>
    public virtual void Init(Dictionary<string, string> billingItems, Handler handler = null)
    {
        // Subclasses read BillingItems when buying, so Init must run before any purchase. handler
        // may be null.
        BillingItems = billingItems;
        OnResult = handler;
    }

    /// <summary>
    /// 구매할 상품 Ý
    /// </summary>
    /// <param name="code"></param>
    public virtual void PurchaseProduct(object code)
    {

    }

    /// <summary>
    /// 구매에 따른 결과 처리
    /// </summary>
    /// <param name="code"></param>
    public virtual void ResPurchaseProduct(object code)
    {

    }

    // google Billing 이 어이가 없다. 소모하지 않은 item 갖고 있으면 재초기화 불가능
    /// <summary>
    /// 미구매 상품 소모
    /// </summary>
    public virtual void ConsumeRemainItems()
    {

    }
}
