/*
 * UI sub-state that lists the rooms for the selected raid and sends room enter requests. Rooms
 * arrive in pages of 25. The static ReqStartRoomList asks for the first page, and
 * OnReqSendNextItems asks for the next page, starting after the last room's m_create_id, at most
 * once per cooldown. Each RES_RaidRoomList response is merged in SetRaidRoomList, which uses the
 * shared ReqStartIndex to decide whether to replace or append.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public class RaidSelectRoomState : UISubState_Base
{
    private QuavaRen.CRaidGroupInfo RaidGroup;
    private List<QuavaRen.CRoomSummInfo> RoomList;
    private RaidEnterPopup RaidEnterObject;

    /// <summary>
    /// Start index of the last room list request, shared with the static ReqStartRoomList; 1 means
    /// the first page.
    /// </summary>
    private static int ReqStartIndex;

    /// <summary>
    /// Set after a next-page request and cleared by OnUpdate once finished; null means a new page
    /// may be requested.
    /// </summary>
    private CoolTime ReqCooltime;
    private bool IsReqSelectRoomEnter = false;

    public RaidSelectRoomState()
    { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        RaidEnterObject = GetParam<RaidEnterPopup>(0);

        // Parameter 1 is the first page of rooms; without it, the list stays empty until a
        // response arrives.
        if (HasParam(1))
        {
            RoomList = GetParam<List<QuavaRen.CRoomSummInfo>>(1);
            SetRaidRoomList(RoomList);
        }

        RaidGroup = Singleton<VData>.Instance.Raid.GetSelectGroupData();

        // Each entry into this state resets the cooldown and allows one room enter request.
        ReqCooltime = null;
        IsReqSelectRoomEnter = false;
        SetDefaultSelect();
        OnActive();
    }

    private void SetReqCooltime()
    {
        ReqCooltime = new CoolTime(3f);
    }

    private void SetDefaultSelect()
    {
        if (RoomList != null && RoomList.Count > 0)
            RaidEnterObject.ClickRoomListEvent(0);
    }

    public void SetRaidRoomList(List<QuavaRen.CRoomSummInfo> roomList)
    {
        if (RaidEnterObject != null)
        {
            bool isEndlist = false;

            // count is the number of rooms before this page: 0 on the first page, which replaces
            // the list (even with null); any other page is appended. For example, a next start of
            // 25 gives a count of 24.
            int count = ReqStartIndex - 1;
            if (count == 0)
                RoomList = roomList;
            else if (roomList != null)
            {
                if (RoomList == null)
                    RoomList = new List<QuavaRen.CRoomSummInfo>();

                RoomList.AddRange(roomList);
            }

            // A page with fewer than 25 rooms, or none, marks the end of the list.
            isEndlist = roomList == null || roomList.Count < 25;

            RaidEnterObject.SetRaidRoomList(RoomList, count, isEndlist);
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        SetUIActive(false);
        // Dropping the popup reference makes any later SetUIActive call do nothing.
        RaidEnterObject = null;
    }

    public override void OnActive()
    {
        base.OnActive();

        SetUIActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();

        SetUIActive(false);
    }

    private void SetUIActive(bool act)
    {
        if (RaidEnterObject != null)
            RaidEnterObject.RaidSelectAfter.SetActive(act);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (ReqCooltime != null)
        {
            ReqCooltime.TimeUpdate();
            // Once the cooldown finishes, the field is cleared so OnReqSendNextItems may request
            // again.
            if (ReqCooltime.IsCool)
                ReqCooltime = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg == null)
            return;

        EventMessageEx evt = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "ClickRaidType":
                {
                    Singleton<VData>.Instance.Raid.SetSelectRaidGroupIndex(evt.GetInParam<int>(0));
                    // The group is stored, and then this state removes itself.
                    SelfRemove();
                }
                break;

            case "ClickRaidRoomEnter":
                {
                    // -1 means no room is chosen; otherwise the index picks the room whose id is
                    // requested.
                    if(evt.GetInParam<int>(0) != -1)
                        OnSelectedRoom(RoomList[evt.GetInParam<int>(0)].m_room_id);
                }
                break;

            case "RES_EnterRoom":
                {
                    // A successful enter replaces the popup with RaidInRoomState.
                    RecursiveSetParentPopup((int)BasisType.SCREEN, typeof(RaidInRoomState));
                }
                break;

            case "ClickOpenRaidRoomCreatePopup":
                {
                    RecursiveAddParentPopup((int)BasisType.SCREEN, typeof(RaidMakeRoomState), GetSelectRaidIndex());
                }
                break;

            case "ClickRefreshRoomList":
                {
                    // A refresh restarts from page 1, so the response replaces the list.
                    ReqStartRoomList(GetSelectRaidIndex());
                    break;
                }

            case "RES_RaidRoomList":
                {
                    SetRaidRoomList(evt.GetInParam<List<QuavaRen.CRoomSummInfo>>(0));
                    break;
                }

            case "SelectRaidRoom":
                {
                    OnSelectRaidRoom(evt);
                    break;
                }

            case "ReqSendNextItems":
                {
                    // The next page starts one past the m_create_id of the last loaded room.
                    OnReqSendNextItems(GetSelectRaidIndex(), RoomList[RoomList.Count - 1].m_create_id + 1);
                    break;
                }
        }
    }

    private int GetSelectRaidIndex()
    {
        return Singleton<VData>.Instance.Raid.GetSelectRaidIndex();
    }

    protected void OnSelectRaidRoom(EventMessageEx msg)
    {
        int roomIndex = msg.GetInParam<int>(0);
        RaidEnterObject.ClickRoomListEvent(roomIndex);
    }

    protected void OnSelectedRoom(long id)
    {
        // Only one enter request is sent per SetParams; later clicks are ignored.
        if (IsReqSelectRoomEnter == false)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidSelectRoomEnter(Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend, id, 0, 0);

            IsReqSelectRoomEnter = true;
        }
    }

    public static void ReqStartRoomList(int raidIndex)
    {
        // Static so that RaidSelectDungeonState can ask for the first page before this state
        // exists; resetting the start also makes the response replace any existing list.
        ReqStartIndex = 1;

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomList(Nettention.Proud.HostID.HostID_Server, RmiContext.ReliableSend,
            raidIndex, ReqStartIndex, 25);

        Debug.Log(string.Format("REQ_RaidRoomList : {0}, {1}, {2}", raidIndex, ReqStartIndex, 25), GameLogType.Raid);
    }

    protected void OnReqSendNextItems(int raidIndex, int startIndex)
    {
        // While the cooldown runs, requests are dropped rather than queued.
        if (ReqCooltime == null)
        {
            ReqStartIndex = startIndex;

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomList(Nettention.Proud.HostID.HostID_Server, RmiContext.ReliableSend,
                raidIndex, ReqStartIndex, 25);

            Debug.Log(string.Format("REQ_RaidRoomList : {0}, {1}, {2}", raidIndex, ReqStartIndex, 25), GameLogType.Raid);

            // Starts the cooldown after sending, using the value set in SetReqCooltime.
            SetReqCooltime();
        }
    }
}
