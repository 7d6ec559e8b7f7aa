/*
 * Completes a reconnect. On success it stores the new account index and credential and clears the
 * reconnect state; otherwise it reports the result and logs it with the enter-room flag.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_Reconnect_User : Entry_Base
{
    #region Constructor

    public Entry_Reconnect_User() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_Reconnect_User(HostID remote, RmiContext rmiContext, long accountIndex, long credential, ReconnectResult result, bool bRequestEnterRoom)
    {
        if (result == ReconnectResult.Success)
        {
            VData.Instance.UserData.setAccountAuth(accountIndex, credential);

            // This clears the reconnect state that the first-user kickout notice sets.
            NetworkManager.Instance.SetReconnectState(false);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object)result);
            Debug.LogError(string.Format("Error RES_Reconnect_User, Entry Server, result : {0}, isReqEnterRoom : {1}", result, bRequestEnterRoom));
        }

        return true;
    }
    
    #endregion
}
