/*
 * Tells the UI that matching has started when the server reports Normal. Other results go to the
 * shared network error handler, and no start event is sent.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_PvP1_MatchingStart : PvP_Base
{
    [PacketCommand]
	bool RES_PvP1_MatchingStart(HostID remote, RmiContext rmiContext, PvP1_MatchingStartResult result)
    {
        switch (result)
        {
            case PvP1_MatchingStartResult.Normal:
                {
                    UIStateManager.SendEventMessage("RES_PvP1_MatchingStart");
                }
                break;
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }

        return true;
    }
}
