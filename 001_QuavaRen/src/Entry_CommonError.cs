/*
 * Sends a common request error from the entry server to the shared network exception handler;
 * rmiID is ignored.
 */
using Nettention.Proud;
using QuavaRen;

public class Entry_CommonError : Entry_Base
{
    #region Constructor

    public Entry_CommonError() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    public bool RES_CommonError( HostID remote, RmiContext rmiContext, CommonREQErrorResult result, int rmiID )
    {
        NetworkExceptionHandler.Instance.OnCommonErrorExceptionResult(result);
        return true;
    }
    
    #endregion
}
