/*
 * After a collect room is left successfully, asks the collect server for the town server address.
 * Failures go to the error handler.
 */
using Nettention.Proud;
using QuavaRen;

public class Collect_RES_OutRoom : Collect_Base
{
    #region Constructor

    public Collect_RES_OutRoom() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_OutRoom(HostID remote, RmiContext rmiContext, OutRoom result)
    {
        if (OutRoom.Success == result)
        {
            NetworkManager.Instance.Collect.Proxy.REQ_TownServerAddress((HostID)1, RmiContext.ReliableSend);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult((object) result);
        }
        return true;
    }    
    
    #endregion
}
