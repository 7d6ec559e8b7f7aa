using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// The operator's (CMS) content: the town's event banners and the timed bonus events (card exp,
/// card enchant discount, adventure exp and zeny), grouped by the screen (eUI_ID) they belong
/// to. The server sends both on request.
/// </summary>
public partial class CmsEventManager : MonoSingletonWithCreateDontDestory<CmsEventManager>
{
	/// <summary>
	/// The banners in use, in their display order.
	/// </summary>
	public List<CEventBannerInfo> EventBannerList { get { return eventBannerList; } }

	List<CEventBannerInfo> eventBannerList = new List<CEventBannerInfo>();
	Coroutine CorBannerTexture = null;

	/// <summary>
	/// False from the banner request until the banner images have been fetched.
	/// </summary>
	public bool IsCompleteBannerTexture { get; private set; }

	/// <summary>
	/// Bonus events per screen id (m_ui_id).
	/// </summary>
	Dictionary<int, List<CmsEventInfo>> EventDict = new Dictionary<int, List<CmsEventInfo>>();

	#region Banners

	public void InitEventBanner(List<CEventBannerInfo> bannerList)
	{
		eventBannerList = new List<CEventBannerInfo>();
		if (bannerList != null)
		{
			for (int i = 0; i < bannerList.Count; ++i)
			{
				if (bannerList[i] != null && bannerList[i].m_In_use != 0)
					EventBannerList.Add(bannerList[i]);
			}
		}
		EventBannerList.Sort((a, b) => a.m_see_order.CompareTo(b.m_see_order));

		if (CorBannerTexture != null)
			StopCoroutine(CorBannerTexture);
		CorBannerTexture = StartCoroutine(CorLoadBannerTexture());
	}

	IEnumerator CorLoadBannerTexture()
	{
		IsCompleteBannerTexture = false;
		for (int i = 0; i < EventBannerList.Count; ++i)
		{
			string url = GetEventBannerURL(EventBannerList[i].m_banner_image);
			yield return StartCoroutine(MonoSingletonWithCreate<WWWTextureManager>.Instance.LoadTexture(url));
		}
		IsCompleteBannerTexture = true;
		CorBannerTexture = null;
	}

	/// <summary>
	/// Banner images are served by the front web server of the build settings.
	/// </summary>
	public string GetEventBannerURL(string image)
	{
		return MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.FrontWebServerURL + image;
	}

	#endregion

	#region Bonus events

	/// <summary>
	/// Replaces every screen's events with the list (grouped by m_ui_id).
	/// </summary>
	public void SetEventDict(List<CProbabilityEventInfo> eventList)
	{
		EventDict.Clear();
		if (eventList == null)
			return;

		for (int i = 0; i < eventList.Count; ++i)
		{
			if (eventList[i] == null)
				continue;

			List<CmsEventInfo> list;
			if (!EventDict.TryGetValue(eventList[i].m_ui_id, out list))
			{
				list = new List<CmsEventInfo>();
				EventDict.Add(eventList[i].m_ui_id, list);
			}
			list.Add(new CmsEventInfo(eventList[i]));
		}
	}

	void SetEventDict(List<CProbabilityEventInfo> eventList, int uiID)
	{
		List<CmsEventInfo> list = new List<CmsEventInfo>();
		if (eventList != null)
		{
			for (int i = 0; i < eventList.Count; ++i)
			{
				if (eventList[i] != null)
					list.Add(new CmsEventInfo(eventList[i]));
			}
		}
		EventDict[uiID] = list;
	}

	List<CmsEventInfo> GetEventInfo(int uiID, bool isIncludeNotRunning)
	{
		List<CmsEventInfo> result = new List<CmsEventInfo>();
		List<CmsEventInfo> list;
		if (EventDict.TryGetValue(uiID, out list))
		{
			for (int i = 0; i < list.Count; ++i)
			{
				if (isIncludeNotRunning || list[i].IsRunningNow)
					result.Add(list[i]);
			}
		}
		return result;
	}

	/// <summary>
	/// An event of that type on any screen, running now; with isIncludeNotRunning also one that
	/// is not running at this hour. Null when there is none.
	/// </summary>
	public CmsEventInfo GetEventInfo(eEVENT_TYPE type, bool isIncludeNotRunning = false)
	{
		foreach (List<CmsEventInfo> list in EventDict.Values)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				if (list[i].EventType == type && (isIncludeNotRunning || list[i].IsRunningNow))
					return list[i];
			}
		}
		return null;
	}

	public bool ContainEvent(eEVENT_TYPE type)
	{
		return GetEventInfo(type) != null;
	}

	#endregion
}
