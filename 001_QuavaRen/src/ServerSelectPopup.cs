/*
 * Server-select window. OnEnter takes the lobby list from VData, fills a recommended row and sets
 * up a wrapped scroll list with two servers per row. UIWrapContent calls OnInitializeItem for each
 * row it shows, passing the row's realIndex on to the row. RefeshList redraws only the recommended
 * row and refreshes the wrap content after a selection change.
 */
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class ServerSelectPopup : MonoBehaviour
{
	private const int LINE_ITEM_LENGTH = 2;

	public GameObject ServerList;

	private List<CLobbyInfo> LobbyRecommendList;

	public ServerSelectListItemLine RecommendServerItemLine;

	private List<CLobbyInfo> LobbyList = new List<CLobbyInfo>();

	public UIScrollView ScrollView;

	public UIWrapContent WrapContent;

	/// <summary>
	/// Filtered to entries with a positive m_recommendOrder on first read and then kept; later
	/// OnEnter calls do not recompute it.
	/// </summary>
	private List<CLobbyInfo> CurrentLobbyRecommendList
	{
		get
		{
			if (LobbyRecommendList == null)
			{
				LobbyRecommendList = LobbyList.FindAll((CLobbyInfo data) => data.m_recommendOrder > 0);
			}
			return LobbyRecommendList;
		}
	}

	public void OnEnter()
	{
		LobbyList = Singleton<VData>.Instance.ServerData.GetServerLobbyList();
		Renewal();
	}

	private void Renewal()
	{
		RenewalServerRecommend();
		RenewalServerList();
		WrapContent.Refresh(bScrollReset: true);
	}

	public void RefeshList()
	{
		RenewalServerRecommend();
		WrapContent.Refresh(bScrollReset: true);
	}

	private void RenewalServerRecommend()
	{
		// Row 0 of the recommended list, so the row shows as many recommended servers as it has
		// item slots.
		RecommendServerItemLine.OnEnter(0, CurrentLobbyRecommendList);
	}

	private void RenewalServerList()
	{
		WrapContent.minIndex = 0;
		// For example, 5 lobbies give CeilToInt(2.5) = 3 rows, so maxIndex is 2; an empty list
		// gives -1.
		WrapContent.maxIndex = Mathf.CeilToInt((float)LobbyList.Count / 2f) - 1;
		WrapContent.onInitializeItem = OnInitializeItem;
		NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
	}

	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		ServerSelectListItemLine component = go.GetComponent<ServerSelectListItemLine>();
		if (component == null)
		{
			Debug.LogError("CardAlbumSlotLine Is Null");
		}
		else if (GameUtility.OutOfRange(realIndex, Mathf.CeilToInt((float)LobbyList.Count / 2f)))
		{
			// Rows at or beyond the row count computed the same way as maxIndex are hidden.
			go.SetActive(value: false);
		}
		else
		{
			go.SetActive(value: true);
			component.OnEnter(realIndex, LobbyList);
		}
	}

	public void OnClickSeverEnter()
	{
		// Does nothing when no TitleMain instance is valid.
		if (MonoSingleton<TitleMain>.IsValid())
		{
			MonoSingleton<TitleMain>.Instance.OnPressClick();
		}
	}
}
