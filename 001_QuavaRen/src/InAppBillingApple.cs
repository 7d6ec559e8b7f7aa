using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ios 용 InAppBilling
/// </summary>
public class InAppBillingApple : InAppBillingBase
{
    /// <summary>
    /// InAppBilling 초기화 설정
    /// </summary>
    /// <param name="billingItems"></param>
    /// <param name="handler"></param>
    public override void Init(Dictionary<string, string> billingItems, Handler handler = null)
    {
        // billingItems : 인앱에서 결과값만 받아오는 아이템 시트

        base.Init(billingItems, handler);
    }

    /// <summary>
    /// 구매
    /// </summary>
    /// <param name="code"></param>
    public override void PurchaseProduct(object code)
    {
    }

    /// <summary>
    /// 구매에 대한 결과 처리
    /// </summary>
    /// <param name="code"></param>
    public override void ResPurchaseProduct(object code)
    {
    }
}
