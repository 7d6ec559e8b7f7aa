/*
 * Keeps server endpoints per server type, holds the lobby list and picks one lobby to connect to.
 * Endpoints live in a dictionary of lists, addressed by type and slot index. SetAtLobby writes the
 * chosen lobby's address into Lobby slot 0 and saves its index to local info. Lobbies must be
 * added with AddLobby before SetAtLobby runs, since the selection draws from that list.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public struct ConnectInfo
{
    public ConnectInfo(eServerType p_server, string p_ip, ushort p_port)
    {
        server = p_server;
        ip = p_ip;
        port = p_port;
    }
    /// <summary>
    /// The setters are private, so a ConnectInfo cannot be changed after construction.
    /// </summary>
    public eServerType  server { get; private set; }
    public string       ip { get; private set; }
    public ushort       port { get; private set; }
}

/// <summary>
/// Server IP정보를 가진 클래스
/// </summary>
public class ServerInfoManager
{
    /// <summary>
    /// 서버타입에 따른 IP,port를 유지할 Dic
    /// </summary>
    private Dictionary<eServerType, List<ConnectInfo>> ServerList = null;
    private List<CLobbyInfo> ServerLobbyList = null;
    private CLobbyInfo SelectLobbyInfo = null;

    public ServerInfoManager()
    {
        ServerLobbyList = new List<CLobbyInfo>();
        ServerList = new Dictionary<eServerType, List<ConnectInfo>>();
    }

    /// <summary>
    /// Appends every time, so adding the same endpoint twice stores it twice.
    /// </summary>
    public void add(eServerType type, string p_ip, ushort p_port)
    {
        var ipport = new ConnectInfo(type, p_ip, p_port);

        if (ServerList.ContainsKey(type) == false)
            ServerList.Add(type, new List<ConnectInfo>());

        ServerList[type].Add(ipport);
    }

    public void SetAt(eServerType type, string p_ip, ushort p_port, int idx = 0)
    {
        var ipport = new ConnectInfo(type, p_ip, p_port);

        List<ConnectInfo> connectInfo = null;
        if (ServerList.ContainsKey(type))
            connectInfo = ServerList[type];

        if (connectInfo == null)
        {
            ServerList.Add(type, new List<ConnectInfo>());
            connectInfo = ServerList[type];
        }

        if (connectInfo != null)
        {
            // An index past the end appends rather than padding: with one entry and idx 3, the new
            // endpoint lands at slot 1.
            if (connectInfo.Count > idx)
                connectInfo[idx] = ipport;
            else
                connectInfo.Add(ipport);
        }
    }

    public ConnectInfo getAt(eServerType type, int idx)
    {
        ConnectInfo[] infos = getServer(type);

        // A missing type, or a slot at or past the end, yields a placeholder of type None with an
        // empty ip and port 0 instead of throwing.
        return (infos != null && infos.Length > idx ? infos[idx] : new ConnectInfo(eServerType.None, string.Empty, 0));
    }

    private ConnectInfo[] getServer(eServerType type)
    {
        if (ServerList.ContainsKey(type))
            return ServerList[type].ToArray();

        return null;
    }

    public void clear(eServerType type)
    {
        if (ServerList.ContainsKey(type))
        {
            // Empties the list but keeps the key, so later getAt calls fall back to the
            // placeholder.
            ServerList[type].Clear();
        }
    }

    public void AddLobby(CLobbyInfo lobbyInfo)
    {
        ServerLobbyList.Add(lobbyInfo);
    }

    public void ClearLobby()
    {
        ServerLobbyList.Clear();

        clear(eServerType.Lobby);
    }

    public List<CLobbyInfo> GetServerLobbyList()
    {
        // Returns the live list, so a caller that changes it changes this manager's state.
        return ServerLobbyList;
    }

    public void SetSelectLobbyInfo(CLobbyInfo lobbyInfo)
    {
        this.SelectLobbyInfo = lobbyInfo;
    }

    public CLobbyInfo GetSelectLobbyInfo()
    {
        return this.SelectLobbyInfo;
    }

    public bool IsLobbyList()
    {
        return ServerLobbyList.Count > 0;
    }

    public void SetAtLobby()
    {
        if (this.SelectLobbyInfo == null)
        {
            // A lobby chosen earlier is looked up by its saved index; if it is no longer listed,
            // the best-ranked lobby is used instead.
            if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsServerSelected() == false)
                this.SelectLobbyInfo = SortSelectLobby();
            else
                this.SelectLobbyInfo = ServerLobbyList.Find(data => data.m_index == MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ServerSelectIndex);
        }

        if (this.SelectLobbyInfo == null)
            this.SelectLobbyInfo = SortSelectLobby();
        
        this.SetAt(eServerType.Lobby, this.SelectLobbyInfo.m_address.addr, this.SelectLobbyInfo.m_address.port, 0);
        
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ServerSelectIndex = this.SelectLobbyInfo.m_index;
        LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
    }

    CLobbyInfo SortSelectLobby()
    {
        if (GameUtility.IsNullOrEmpty(ServerLobbyList) == true)
            return null;

        // Sorts a copy so ServerLobbyList keeps its order. For example, with status/index pairs
        // (1,2), (0,5) and (0,3), the lobby (0,3) is chosen.
        var sortedLobbies = new List<CLobbyInfo>();
        sortedLobbies.AddRange(ServerLobbyList);
        sortedLobbies.Sort(CompareLobby);

        return sortedLobbies[0];
    }

    int CompareLobby(CLobbyInfo a, CLobbyInfo b)
    {
        int v = 0;

        // Lower status ranks first and index breaks ties; v starts at 0, so status is always
        // compared.
        if (v == 0)
            v = CompareStatus(a, b);
        if (v == 0)
            v = CompareIndex(a, b);

        return v;
    }

    int CompareStatus(CLobbyInfo a, CLobbyInfo b)
    {
        return a.m_status.CompareTo(b.m_status);
    }

    int CompareIndex(CLobbyInfo a, CLobbyInfo b)
    {
        return a.m_index.CompareTo(b.m_index);
    }
}
