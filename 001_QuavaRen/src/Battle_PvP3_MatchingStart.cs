/*
 * Handles notice that PvP3 matching has started. A non-OK result goes to the error handler and
 * stops there; OK raises a UI event. IsReqPvPInOut is left unchanged.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP3_MatchingStart : Battle_Base
{
	[PacketCommand]
    bool NOTI_PvP3_MatchingStart(HostID remote, RmiContext rmiContext, PvP3_MatchingStartResult result)
    {
        if (result != PvP3_MatchingStartResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            return true;
        }

        UIStateManager.SendEventMessage("NOTI_PvP3_MatchingStart");
        return true;
    }
}
