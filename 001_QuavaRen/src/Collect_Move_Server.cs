/*
 * Handles the collect server's answer to a server move request by connecting to the target: battle
 * mode calls ConnectBattle and the CDungeon mode calls ConnectCollect.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Collect_Move_Server : Collect_Base
{
    #region Constructor

    public Collect_Move_Server() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_Move_Server(HostID remote, RmiContext rmiContext, ReqMoveServerResult result, long account_idnex, ServerMode target_server)
    {
        if(ReqMoveServerResult.Success == result)
        {
            // Any other target mode on success opens no connection.
            if (target_server == ServerMode.ServerMode_Battle)
            {
                NetworkManager.Instance.ConnectBattle();
            }
            else if (target_server == ServerMode.ServerMode_CDungeon)
            {
                NetworkManager.Instance.ConnectCollect();
            }
        }
        else
        {
            // On failure the error is shown and logged along with the account index and the target
            // mode.
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object) result);
            Debug.LogError(string.Format("Error Collect_Move_Server {0}, {1}, {2}", result, account_idnex, target_server));
        }
        return true;
    }
    
    #endregion
}
