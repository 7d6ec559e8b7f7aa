/*
 * Hosts the raid screens. An optional RaidEnterState parameter chooses between the selection
 * state, the room state alone, or the room stacked over the selection state. It also builds room
 * display names. When the popup chain under RaidOutRoomState is down to its last level, it turns a
 * single removal into removal of every popup.
 */
using UnityEngine;
using QuavaRen;

public class RaidMainState : UISubState_Base
{
    /// <summary>
    /// Formats a room as id, dot, title: m_create_id 7 with title Fire gives "7.Fire", and null
    /// gives an empty string. The CRaidRoomInfo overload uses m_room_id and m_roomtitle the same
    /// way.
    /// </summary>
    public static string GetRoomName(CRoomSummInfo info)
    {
        if (info != null)
            return string.Format("{0}.{1}", info.m_create_id, info.m_title);
        return string.Empty;
    }
    public static string GetRoomName(CRaidRoomInfo info)
    {
        if (info != null)
            return string.Format("{0}.{1}", info.m_room_id, info.m_roomtitle);
        return string.Empty;
    }
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		if (HasParam(0))
		{
			RaidEnterState state = GetParam<RaidEnterState>(0);

            // OutRoomAndInRoom stacks the selection state under the room, so leaving the room returns to
            // selection. OnlyInRoom opens the room alone.
            if (state == RaidEnterState.OutRoomAndInRoom)
            {
                AddPopup(typeof(RaidOutRoomState), true);
                SetPopup(typeof(RaidInRoomState));
            }

            if (state == RaidEnterState.OnlyInRoom)
            {
                SetPopup(typeof(RaidInRoomState));
            }
        }
        else
        {
            // Without a parameter, only the selection state opens.
            AddPopup(typeof(RaidOutRoomState));
        }
    }

    public override RemoveType RemovePopup(bool isActive = true)
    {
        // Evaluated before base.RemovePopup so it sees the chain as it was when the call came in.
        bool isPopup = IsRemoveAllPopup();
        RemoveType ret = base.RemovePopup(isActive);
        if (isPopup)
            return RemoveAllPopup();
        return ret;
    }

    /// <summary>
    /// True when the direct popup is RaidOutRoomState, that state has a popup, and that popup has
    /// none of its own.
    /// </summary>
    private bool IsRemoveAllPopup()
    {
        var stateObj = Popup;
        if (stateObj != null && stateObj.GetType() == typeof(RaidOutRoomState))
        {
            var subStateObj = stateObj.Popup;
            if (subStateObj != null && subStateObj.Popup == null)
            {
                return true;
            }
        }
        return false;
    }
}
