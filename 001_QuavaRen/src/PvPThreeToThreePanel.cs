/*
 * Lists 3v3 waiting rooms in a wrap-content scroll list that loads in pages. Each request asks for
 * 25 rooms, starting after the last loaded room's id. SetRoomList appends the reply to the shared
 * room data and resizes the list. Showing an item near the end requests the next page, until a
 * short page marks the list as ended. IsRequesting blocks overlapping requests.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class PvPThreeToThreePanel : MonoBehaviour
{
	#region Members
	private const int REQUEST_ROOM_LIST_COUNT = 25;
	/// <summary>
	/// Showing any item within the last 10 loaded rooms requests the next page.
	/// </summary>
	private const int REQUEST_ROOM_LIST_REMAIN_COUNT = 10;
	public string SearchWord = string.Empty;

	public GameObject ChildObj;

	public UIInput InputRoom;
	public UIWrapContent ListSlots;
	public UIScrollView ScrollView;

	private List<CPvP3_WaitingRoomInfo> RoomList { get { return Singleton<VData>.Instance.PvP.RoomList; } }
	private bool IsEndList;
	private bool IsRequesting;
	#endregion

	#region Awake
	private void Awake()
	{
		if(InputRoom)
		{
			InputRoom.defaultText = TableHelper.GetText(66052);
			InputRoom.value = string.Empty;
		}

		if(ListSlots)
		{
			ListSlots.isRestrictWithinPanel = false;
			ListSlots.onInitializeItem = OnInitializeItem;
		}
	}
	#endregion

	#region OnInitializeItem
	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		PvPRoomListItem listItem = go.GetComponent<PvPRoomListItem>();
		if(listItem == null)
		{
			Debug.LogError("Invalid component.");
			go.SetActive(false);
			return;
		}

		// Slots past the loaded rooms are hidden rather than filled.
		if(RoomList == null || RoomList.Count <= realIndex)
		{
			go.SetActive(false);
		}
		else
		{
			go.SetActive(true);

			listItem.Init(RoomList[realIndex]);

			// For example, with 25 rooms loaded, showing index 15 or higher (25 − 10) requests
			// more. This does not happen if the last page was short or a request is still pending.
			if(realIndex >= (RoomList.Count - REQUEST_ROOM_LIST_REMAIN_COUNT) && !IsEndList && !IsRequesting)
			{
				ReqRoomList();
			}
		}
	}
	#endregion

	#region Init
	public void Init(bool isEnable)
	{
		if(ChildObj)
		{
			ChildObj.SetActive(isEnable);
		}

		if(isEnable)
		{
			SetSearchWord(false);

			// Only an enable with no list loaded sends a request. Later enables reuse the rooms
			// already held.
			if(RoomList == null)
				ReqRoomList();
		}
	}
	#endregion

	#region ReqRoomList
	public void ReqRoomList()
	{
		if(string.IsNullOrEmpty(SearchWord) && InputRoom != null)
		{
			InputRoom.value = string.Empty;
		}

		// The next page starts after the last room's id. For example, a last id of 40 gives 41,
		// and the very first request starts at 1.
		int FirstIndex = (RoomList != null ? RoomList[RoomList.Count - 1].m_id + 1 : 1);
		IsRequesting = true;
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomList(HostID.HostID_Server, RmiContext.ReliableSend, FirstIndex, REQUEST_ROOM_LIST_COUNT, SearchWord);
	}
	#endregion

	#region SetRoomList
	public void SetRoomList(List<CPvP3_WaitingRoomInfo> room_list)
	{
		IsRequesting = false;
		if(room_list == null)
		{
			Debug.Log("Invalid Room List!!!", GameLogType.PvP);
			return;
		}

		// A page shorter than 25 ends paging. For example, a reply of 18 rooms stops further
		// requests.
		IsEndList = room_list.Count < REQUEST_ROOM_LIST_COUNT;

		// This is captured before AddRoom so the first page can be told apart from later ones.
		bool isInit = (RoomList == null);

		Singleton<VData>.Instance.PvP.AddRoom(room_list);

		// Scrolling is enabled only with 4 or more rooms.
		ScrollView.enabled = (RoomList.Count >= 4);
		ScrollView.DisableSpring();

		ListSlots.cullContent = false;
		ListSlots.hideInactive = false;
		ListSlots.maxIndex = RoomList.Count - 1;
		// The first page rebuilds the list and resets the scroll position. Later pages only
		// rewrap, which keeps the current scroll.
		if(isInit)
		{
			ListSlots.Refresh(true);

			ScrollView.transform.localPosition = Vector3.zero;
			ScrollView.panel.clipOffset = new Vector2(-11, -154);
		}
		else
		{
			ListSlots.WrapContent();
		}
	}
	#endregion

	#region SetSearchWord
	public void SetSearchWord(bool isSave)
	{
		if(isSave)
		{
			// With isSave true the typed text becomes the filter. With false the filter is
			// cleared.
			SearchWord = (InputRoom != null ? InputRoom.value : string.Empty);
		}
		else
		{
			SearchWord = string.Empty;
		}
	}
	#endregion
}
