/*
 * Handles the notice that a reconnect has displaced an earlier session. It marks the client as
 * reconnecting, stores the sent account index and credential, and routes by the mode the account
 * was in. Lobby and battle connect to the sent address. Raid and PvP request the lobby list and a
 * move, then record the address. Entry mode does nothing, and unknown modes report an error.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Entry_NOTI_Reconnect_FirstUserKickout : Entry_Base
{
    #region Constructor

    public Entry_NOTI_Reconnect_FirstUserKickout() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool NOTI_Reconnect_FirstUserKickout(HostID remote, RmiContext rmiContext, long accountIndex, long credential, NamedAddrPort server, ServerMode serverMode, HostID dstHostID)
    {
        // SetReconnect changes the flag only when it is not already set.
        SetReconnect();
        VData.Instance.UserData.setAccountAuth(accountIndex, credential);

        switch (serverMode)
        {
            case ServerMode.ServerMode_Entry:
                break;
            case ServerMode.ServerMode_Lobby:
                OnReconnectLobby(server);
                break;
            case ServerMode.ServerMode_Battle:
                OnReconnectBattle(server);
                break;
            case ServerMode.ServerMode_Raid:
                NetworkManager.Instance.Entry.Proxy.REQ_LobbyList((HostID)1, RmiContext.ReliableSend);
                NetworkManager.Instance.Entry.Proxy.REQ_Move_Server((HostID)1, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex, ServerMode.ServerMode_Raid);
                // No connection is opened here; the address is only recorded under the Raid type.
                VData.Instance.ServerData.SetAt(eServerType.Raid, server.addr, server.port);
                break;
            case ServerMode.ServerMode_PvP:
                NetworkManager.Instance.Entry.Proxy.REQ_LobbyList((HostID)1, RmiContext.ReliableSend);
                NetworkManager.Instance.Entry.Proxy.REQ_Move_Server((HostID)1, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex, ServerMode.ServerMode_PvP);
                VData.Instance.ServerData.SetAt(eServerType.PvP, server.addr, server.port);
                break;

            default:
                {
                    NetworkExceptionHandler.Instance.OnErrorUnexpected("Error to reconnect");
                    Debug.LogError(string.Format("Error NOTI_Reconnect_FirstUserKickout, serverMode : {0}, server : {1}", serverMode, server));
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// ConnectLobby takes no address, so the sent one is written to the Lobby entry before the
    /// call.
    /// </summary>
    void OnReconnectLobby(NamedAddrPort server)
    {
        VData.Instance.ServerData.SetAt(eServerType.Lobby, server.addr, server.port);
        NetworkManager.Instance.ConnectLobby();
    }

    void OnReconnectBattle(NamedAddrPort server)
    {
        NetworkManager.Instance.ConnectBattle(server.addr, server.port);
    }

    void OnReconnectRaid(NamedAddrPort server)
    {
        NetworkManager.Instance.ConnectRaid(server.addr, server.port);
    }


    void OnReconnectPvP(NamedAddrPort server)
    {
        NetworkManager.Instance.ConnectPvP(server.addr, server.port);
    }

    void SetReconnect()
    {
        if (NetworkManager.Instance.IsReconnect == false)
        {
            NetworkManager.Instance.SetReconnectState(true);
        }
    }

    #endregion
}
