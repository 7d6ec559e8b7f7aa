/*
 * Handles the reply to a PvP3 waiting room list request. The list goes to the UI, or a too-low
 * level empties the stored list and shows an alert, or the error handler runs.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_RoomList : Battle_Base
{
    [PacketCommand]
    bool RES_PvP3_WaitingRoomList(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomListResult result, System.Collections.Generic.List<CPvP3_WaitingRoomInfo> waiting_room_info_list)
    {
        if (result == PvP3_WaitingRoomListResult.OK)
        {
            // On OK, the list is only sent as an event; RoomList is not updated here.
            UIStateManager.SendEventMessage("RES_PvP3_RoomList", waiting_room_info_list);
        }
        else if (result == PvP3_WaitingRoomListResult.LESS_THAN_LIMITING_LEVEL)
        {
            Singleton<VData>.Instance.PvP.RoomList = new System.Collections.Generic.List<CPvP3_WaitingRoomInfo>();
            
            // The needed level comes from the TEAM_GAME PvP info entry. It is formatted into the
            // text that GetText returns for that id.
            var limitNeedLv = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME).enter_Need_Lv;
            var title = string.Format(TableHelper.GetText(66104), limitNeedLv);
            UIManager.getinstance.AlertPopupState(title, AlertPopupScript.BUTTONTYPE.OK);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
        }
        return true;
    }
}
