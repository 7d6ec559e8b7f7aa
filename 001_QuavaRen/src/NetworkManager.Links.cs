/// <summary>
/// The links after Entry: Lobby, then Battle (the town), and Raid, PvP or Collect from there.
/// </summary>
public partial class NetworkManager
{
	/// <summary>
	/// Each returns the open link of that type, or null; Connect closes every link before adding
	/// one, so at most one is non-null.
	/// </summary>
	public NetState_Connect_Lobby Lobby { get { return GetLink<NetState_Connect_Lobby>(); } }
	public NetState_Connect_Battle Battle { get { return GetLink<NetState_Connect_Battle>(); } }
	public NetState_Connect_Raid Raid { get { return GetLink<NetState_Connect_Raid>(); } }
	public NetState_Connect_PvP PvP { get { return GetLink<NetState_Connect_PvP>(); } }
	public NetState_Connect_Collect Collect { get { return GetLink<NetState_Connect_Collect>(); } }

	/// <summary>
	/// Returns false, with a logged error, when VData.ServerData has no Lobby address; true means
	/// only that the join started, as its result arrives later.
	/// </summary>
	public bool ConnectLobby()
	{
		return ConnectServer(eServerType.Lobby, typeof(NetState_Connect_Lobby));
	}

	public bool ConnectBattle()
	{
		return ConnectServer(eServerType.Battle, typeof(NetState_Connect_Battle));
	}

	/// <summary>
	/// Uses the given address as it is, without VData.ServerData, but still closes any open link
	/// first.
	/// </summary>
	public bool ConnectBattle(string ip, ushort port)
	{
		return Connect(typeof(NetState_Connect_Battle), ip, port);
	}

	public bool ConnectRaid()
	{
		return ConnectServer(eServerType.Raid, typeof(NetState_Connect_Raid));
	}

	public bool ConnectRaid(string ip, ushort port)
	{
		return Connect(typeof(NetState_Connect_Raid), ip, port);
	}

	public bool ConnectPvP()
	{
		return ConnectServer(eServerType.PvP, typeof(NetState_Connect_PvP));
	}

	public bool ConnectPvP(string ip, ushort port)
	{
		return Connect(typeof(NetState_Connect_PvP), ip, port);
	}

	public bool ConnectCollect()
	{
		return ConnectServer(eServerType.Collect, typeof(NetState_Connect_Collect));
	}

}
