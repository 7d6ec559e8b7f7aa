using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

/// <summary>
/// The requests to the battle server and the per-screen calls (eUI_ID).
/// </summary>
public partial class CmsEventManager
{
	/// <summary>
	/// Asks for the town's banners; the answer comes to InitEventBanner.
	/// </summary>
	public void ReqEventBannerInfo()
	{
		IsCompleteBannerTexture = false;
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EventBannerInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex);
	}

	/// <summary>
	/// Asks for the bonus events of a screen; the answer comes to SetEventDict.
	/// </summary>
	public void ReqCmsEventInfo(eUI_ID uiID)
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ProbabilityEventInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.Player.index, (int)uiID);
	}

	/// <summary>
	/// Replaces the events of one screen.
	/// </summary>
	public void SetEventDict(List<CProbabilityEventInfo> eventList, eUI_ID uiID)
	{
		SetEventDict(eventList, (int)uiID);
	}

	/// <summary>
	/// The events of one screen running now; with isIncludeNotRunning also the ones outside
	/// their hours (e.g. for listing today's windows).
	/// </summary>
	public List<CmsEventInfo> GetEventInfo(eUI_ID uiID, bool isIncludeNotRunning = false)
	{
		return GetEventInfo((int)uiID, isIncludeNotRunning);
	}
}
