/*
 * Drives a recycled scroll list of raid room rows over the CRoomSummInfo list passed to
 * SetRaidRoomList. UIWrapContent calls OnInitializeItem for each row scrolled into view; it binds
 * the data, marks the selection and asks for more rooms when the row is near the end. Row clicks
 * come back through SetSelectRaidRoom. Enter, create, refresh and exit actions are sent as events
 * through UIStateManager.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class RaidRoomListCtrl : MonoBehaviour 
{
    /// <summary>
    /// Prefetch threshold. With 25 rooms loaded, showing any row from index 15 up sends a request
    /// for more.
    /// </summary>
    public const int ReqRemCount = 10;
    public const int ReqSize = 25;
    public UIScrollView RoomListScrollView;
    public UIWrapContent RoomListWrapContent;
    private List<CRoomSummInfo> RoomListInfo;
    /// <summary>
    /// Becomes true when the last page arrives and stops further requests.
    /// </summary>
    private bool IsEndList = false;
    /// <summary>
    /// A value of -1 means no room is selected.
    /// </summary>
    private int SelectIndex = -1;

    public void Awake()
    {
        RoomListWrapContent.isRestrictWithinPanel = true;
        // Every row of the wrap content is bound through OnInitializeItem.
        RoomListWrapContent.onInitializeItem = OnInitializeItem;
    }

    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        RaidRoomLine item = go.GetComponent<RaidRoomLine>();
        if (null == item)
        {
            Debug.LogError("Invalid component.");
            go.SetActive(false);
            return;
        }

        // Rows past the end of the data are hidden instead of bound.
        if (null == RoomListInfo || RoomListInfo.Count <= realIndex)
        {
            go.SetActive(false);
        }
        else
        {
            go.SetActive(true);
            item.Set(RoomListInfo[realIndex], realIndex);
            item.SetSelect(SelectIndex == realIndex);

            // Each row in the last ReqRemCount that is initialised sends the request again; only
            // IsEndList stops it.
            if ((RoomListInfo.Count - ReqRemCount) <= realIndex)
            {
                ReqSendNextItems();
            }
        }
    }

    private void ReqSendNextItems()
    {
        if (!IsEndList)
        {
            UIStateManager.SendEventMessage("ReqSendNextItems");
        }
    }

    /// <summary>
    /// 레이드룸 리스트 세팅.
    /// </summary>
    /// <param name="roomList">레이드룸 리스트.</param>
    /// <param name="startIndex">0이면 첫 리스트, 그 이상이면 특정 인덱스부터 이어붙이기.</param>
    /// <param name="isEndList">true면 끝 리스트.</param>
    public void SetRaidRoomList(List<CRoomSummInfo> roomList, int startIndex, bool isEndList)
    {
        RoomListInfo = roomList;
        IsEndList = isEndList;

        if (null != RoomListInfo)
        {
            // maxIndex follows the list length. A null list leaves the previous maxIndex.
            RoomListWrapContent.maxIndex = RoomListInfo.Count;
        }

        // A startIndex of 0 means a new list, so the selection is cleared and the scroll resets.
        // Any other value rewraps in place to keep the scroll position while rows are added.
        if (0 == startIndex)
        {
            SelectIndex = -1;
            NGUIUtility.ResetWrapContent(RoomListScrollView, RoomListWrapContent);
        }
        else
        {
            RoomListWrapContent.WrapContent();
        }
    }

    public void SetSelectRaidRoom(int index)
    {
        SelectIndex = index;
        // Refresh initialises the visible rows again, so each row's SetSelect picks up the new
        // index.
        RoomListWrapContent.Refresh(false);
    }

    public void OnPressRaidRoomEnter()
    {
        // Sends -1 when no room is selected.
        UIStateManager.SendEventMessage("ClickRaidRoomEnter", SelectIndex);
    }

    public void OnPressOpenRaidRoomCreatePopup()
    {
        UIStateManager.SendEventMessage("ClickOpenRaidRoomCreatePopup");
    }

    public void OnPressSelectRaidExit()
    {
        UIStateManager.SendEventMessage("ClickExitSelectRaid");
        // Local list data is cleared after the exit event is sent, and the next SetRaidRoomList
        // starts fresh.
        RemoveAllItems();
    }

    public void OnPressReFreshRoomList()
    {
        UIStateManager.SendEventMessage("ClickRefreshRoomList");
    }

    private void RemoveAllItems()
    {
        RoomListInfo = null;
        SelectIndex = -1;
        IsEndList = false;
    }
}
