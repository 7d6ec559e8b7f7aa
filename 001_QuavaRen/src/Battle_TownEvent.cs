/*
 * Handles two event-list replies. The banner handler reports a non-OK result but still passes the
 * received list to CmsEventManager.InitEventBanner. The probability event handler stores its list
 * and notifies the UI only on OK.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

/// <summary>
/// 이벤트 배너 정보
/// </summary>
public class Battle_RES_EventBannerInfo : Battle_Base
{
    #region 결과

    [PacketCommand]
    private new bool RES_EventBannerInfo(HostID remote, RmiContext rmiContext, List <CEventBannerInfo> eventbannerlist, EventBannerInfoResult result)
    {
        if (result != EventBannerInfoResult.OK)
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
        }
        
        // This runs for every result, including a failed one, with whatever list arrived.
        MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.InitEventBanner(eventbannerlist);
        return true;
    }
    #endregion
}
/// <summary>
/// 확률 형 이벤트 리스트.
/// </summary>
public class Battle_RES_ProbabilityEventInfo : Battle_Base
{
    #region 결과

    [PacketCommand]
    private new bool RES_ProbabilityEventInfo(HostID remote, RmiContext rmiContext, List<CProbabilityEventInfo> eventlist, ProbabilityEventInfoResult result)
    {
        if (result == ProbabilityEventInfoResult.OK)
        {
            // The event dictionary is set before RES_ProbabilityEventInfo is sent, so it is in
            // place when the message goes out.
            MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.SetEventDict(eventlist);
            UIStateManager.SendEventMessage("RES_ProbabilityEventInfo");
        }
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
        }

        return true;
    }

    #endregion
}
