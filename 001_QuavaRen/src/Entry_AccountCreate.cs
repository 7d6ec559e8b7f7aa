/*
 * Reports a failed account creation through the error handler and the log; a successful result
 * does nothing here.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_AccountCreate : Entry_Base
{
    #region Constructor

    public Entry_AccountCreate() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_AccountCreate(HostID remote, RmiContext rmiContext, AccountCreate result)
    {
        if (result != AccountCreate.Successed)
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult((object)result);
            Debug.LogError(string.Format("Error RES_AccountCreate : {0}", result));
        }
        
        return true;
    }
    #endregion
}
