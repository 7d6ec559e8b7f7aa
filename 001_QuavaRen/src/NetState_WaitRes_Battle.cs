/// <summary>
/// Tunes the battle wait-for-response state for each sent RMI name. IgnoreRecvMessage answers true
/// for ten listed names and defers to the base for the rest. IsManualRecvMessage registers the
/// expected reply names with AddRecv for two sent names.
/// </summary>
public class NetState_WaitRes_Battle : NetState_WaitRes
{
	protected override bool IgnoreRecvMessage(string sendMsg)
	{
		if (sendMsg == "REQ_HeroMove")
			return true;
        if (sendMsg == "NOTI_CardAlbumView")
            return true;
        if (sendMsg == "NOTI_PlayState")
            return true;
        if (sendMsg == "NOTI_EmothionIcon")
            return true;
        if (sendMsg == "REQ_PvP3_WaitingRoomShopOpen")
            return true;
        if (sendMsg == "REQ_PvP3_WaitingRoomInventoryOpen")
            return true;
        if (sendMsg == "REQ_PvP3_WaitingRoomReady")
            return true;
        if (sendMsg == "REQ_PvP3_WaitingRoomEntranceQuick")
            return true;
        if (sendMsg == "REQ_PvP1_Matching")
            return true;
        if (sendMsg == "REQ_PvP1_MatchingCancel")
            return true;
		return base.IgnoreRecvMessage(sendMsg);
	}

    protected override bool IsManualRecvMessage(string sendMsg)
    {
		if (sendMsg == "NOTI_EndLoadingTown") {
			// One send registers two replies, at slots 0 and 1; REQ_ItemCreate registers one.
			AddRecv(0, "NOTI_HeroList_Begin");
			AddRecv(1, "NOTI_HeroList_End");
			return true;
		}
        else if (sendMsg == "REQ_ItemCreate")
        {
            AddRecv(0, "RES_ItemChange");
            return true;
        }
		return false;
    }
}
