/*
 * Accepts the logout reply and ignores its result; the handler only returns true.
 */
using Nettention.Proud;
using QuavaRen;

public class Entry_Logout : Entry_Base
{
    #region Constructor

    public Entry_Logout() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_Logout(HostID remote, RmiContext rmiContext, QuavaRen.Logout result)
    {
        return true;
    }
    
    #endregion
}
