/*
 * Handles an account the server created for this device. The issued ID and password are saved to
 * local app info and then used right away, with the stored credential, to request authentication;
 * errors are reported and logged.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_CreateAccount_atServer : Entry_Base
{
    #region Constructor

    public Entry_CreateAccount_atServer() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_CreateAccount_atServer(HostID remote, RmiContext rmiContext, int result, string accountID, string password)
    {
        // result arrives as an int and is compared with the CreateAccount_Client success value.
        if (result == (int)CreateAccount_Client.Success)
        {
            ApplicationManager.Instance.LocalInfo.UserID = accountID;
            ApplicationManager.Instance.LocalInfo.SetPassword(password);
            // The save happens before the authentication request, so the login is kept whatever
            // that request returns.
            LocalAppInfo.SaveLocalAppInfo(ApplicationManager.Instance.LocalInfo);
            
            NetworkManager.Instance.Entry.Proxy.REQ_AccountAuthentication((HostID)1, RmiContext.ReliableSend, accountID, password, ApplicationManager.Instance.LocalInfo.GetCredential());
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult((object)result);
            Debug.LogError(string.Format("Error RES_CreateAccount_atServer : {0}", result));
        }
        
        return true;
    }
    
    #endregion
}
