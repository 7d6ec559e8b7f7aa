/*
 * Handles the reply to a server move request. On OK it starts the battle server connection, and
 * otherwise it reports the result and logs it.
 */
using UnityEngine;

using QuavaRen;

public class Raid_Move_Server : Raid_Base
{
    [PacketCommand]
    private bool RES_Move_Server(Nettention.Proud.HostID sender, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
    {
        if (ReqMoveServerResult.OK == result)
        {
			NetworkManager.Instance.ConnectBattle();
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);

            // The log line carries the result, the account index and the target server mode, e.g.
            // "Error Raid_Move_Server X, 12, 2".
            Debug.LogError(string.Format("Error Raid_Move_Server {0}, {1}, {2}", result, accountIndex, targetServerMode));
        }

        return true;
    }
}
