/*
 * Handles the reply to a PvP1 matching start request.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP1_MatchingStart : Battle_Base
{
    [PacketCommand]
    bool RES_PvP1_MatchingStart(HostID remote, RmiContext rmiContext, PvP1_MatchingStartResult result)
    {
        // Both paths clear IsReqPvPInOut, so a failed start leaves no pending request. Only OK
        // sends the UI event.
        if (result != PvP1_MatchingStartResult.OK)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
            return true;
        }

        UIStateManager.SendEventMessage("RES_PvP1_MatchingStart");
        Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
        return true;
    }
}
