/*
 * Reacts to the collect server's credential check: on success it requests the player's hero info
 * for the stored account index, otherwise it reports an unexpected error.
 */
using Nettention.Proud;
using QuavaRen;

public class Collect_CredentialCheck : Collect_Base
{
    #region Constructor

    public Collect_CredentialCheck() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_CredentialCheck(HostID remote, RmiContext rmiContext, AccountAuth result)
    {
        if( AccountAuth.Success == result )
        {
            NetworkManager.Instance.Collect.Proxy.REQ_HeroInfo((HostID)1, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object) result);            
        }
        return true;
    }

    #endregion
}
