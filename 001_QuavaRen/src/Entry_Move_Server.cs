/*
 * Handles the entry server's move reply by connecting to the target. Dungeon mode connects to the
 * first stored Raid entry, PvP mode to the first stored PvP entry, and every other mode connects
 * to the lobby. Failures are reported and logged.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_Move_Server : Entry_Base
{
    #region Constructor

    public Entry_Move_Server() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_Move_Server(HostID sender, RmiContext rmiContext, ReqMoveServerResult result, long accountIndex, int targetServerMode)
    {
        if (result == ReqMoveServerResult.Success)
        {
            // targetServerMode arrives as an int and is compared against eServerMode values.
            if (targetServerMode == (int)eServerMode.Dungeon)
            {
                // Only entry 0 is read, so it must be filled before this reply arrives.
                ConnectInfo raidConnectInfo = VData.Instance.ServerData.getAt(eServerType.Raid, 0);

                NamedAddrPort namedAddrPort = new NamedAddrPort();
                namedAddrPort.addr = raidConnectInfo.ip;
                namedAddrPort.port = raidConnectInfo.port;

                OnReconnectRaid(namedAddrPort);
            }
            else if (targetServerMode == (int)eServerMode.PvP)
            {
                ConnectInfo connectInfo = VData.Instance.ServerData.getAt(eServerType.PvP, 0);
                
                NamedAddrPort namedAddrPort = new NamedAddrPort();
                namedAddrPort.addr = connectInfo.ip;
                namedAddrPort.port = connectInfo.port;

                OnReconnectPvP(namedAddrPort);
            }
            else
            {
                //lobby, battle, collect 과정도 있으니 예외로 생각 -.-;
                NetworkManager.Instance.ConnectLobby();
            }
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object)result);
            Debug.LogError(string.Format("Error Lobby_Move_Server {0}, {1}, {2}", result, accountIndex, targetServerMode));
        }
        return true;
    }
    
    /// <summary>
    ///  재접속 절차는 로비서버의 주소를 받아서 다시 로비서버로 붙는 것이 아닌, 방금 끊은 서버의 주소로 다시 붙어야합니다.
    /// </summary>
    void OnReconnectRaid(NamedAddrPort server)
    {
        NetworkManager.Instance.ConnectRaid(server.addr, server.port);
    }


    /// <summary>
    /// Connects straight to the given PvP address, the same way the raid path does.
    /// </summary>
    void OnReconnectPvP(NamedAddrPort server)
    {
        NetworkManager.Instance.ConnectPvP(server.addr, server.port);
    }

    #endregion
}
