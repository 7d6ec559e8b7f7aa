/*
 * Handles the server's answer to a credential check. On OK it requests the hero info at once, and
 * any other result goes to the exception handler.
 */
using Nettention.Proud;
using System.Runtime.CompilerServices;

public class Raid_CredentialCheck : Raid_Base
{
    [PacketCommand]
    private bool RES_CredentialCheck(HostID sender, RmiContext rmiContext, QuavaRen.AccountAuth result)
    {
        if (result == QuavaRen.AccountAuth.OK)
        {
            // The request is sent reliably to the server and carries the account index and
            // credential already held in the user data, so these must be stored before this reply
            // arrives.
            NetworkManager.Instance.Raid.Proxy.REQ_HeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
        }

        return true;
    }
}
