/*
 * Stores the received town server address and asks the collect server to move the account to
 * battle mode. On failure it reports the result and logs it with the address.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Collect_TownServerAddress : Collect_Base
{
    #region Constructor

    public Collect_TownServerAddress() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_TownServerAddress(HostID remote, RmiContext rmiContext, ReqTownServer result, NamedAddrPort town_addr)
    {
        if (result == ReqTownServer.Success)
        {
            // The town address goes into the Battle entry, and Collect_Move_Server calls
            // ConnectBattle without an address once the move succeeds.
            VData.Instance.ServerData.SetAt(eServerType.Battle, town_addr.addr, town_addr.port);
            NetworkManager.Instance.Collect.Proxy.REQ_MoveServer((HostID)1, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex, ServerMode.ServerMode_Battle);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult((object) result);
            Debug.LogError(string.Format("Error Collect_TownServerAddress {0}, {1}, {2}", result, town_addr.addr, town_addr.port));
        }
        return true;
    }

    #endregion
}
