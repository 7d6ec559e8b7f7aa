using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// Owns the server links (NetState_Connect_*) and the wait-for-reply states in one
/// MultiFiniteStateMachine. Update pumps the machine, so each link's FrameMove runs every frame.
/// Only one server link is open at a time: connecting to a server closes the others, as the
/// servers move the account from Entry to Lobby to Battle and on to Raid, PvP or Collect.
/// Addresses come from VData.ServerData (NetworkManager.ServerData.cs).
/// </summary>
public partial class NetworkManager : MonoSingletonWithCreateDontDestory<NetworkManager>
{
	/// <summary>
	/// The server's host id for the generated proxies' remote argument.
	/// </summary>
	public static HostID HostSever = HostID.HostID_Server;
	public static HostID hostID1 = HostID.HostID_Server;

	protected MultiFiniteStateMachine<NetworkManager> NetFSM;

	/// <summary>
	/// The open links (the one being closed is taken out at once).
	/// </summary>
	List<NetState_Connect_Base> Links = new List<NetState_Connect_Base>();

	public NetState_Connect_Entry Entry { get { return GetLink<NetState_Connect_Entry>(); } }

	/// <summary>
	/// The link opened last, the one the wait states check replies against.
	/// </summary>
	public NetState_Connect_Base Current { get; private set; }

	public Loginer Loginer { get; private set; }

	/// <summary>
	/// Set while a dropped link is being connected again; the links then resume the session
	/// (REQ_Reconnect_User) instead of starting one, and the handlers clear it.
	/// </summary>
	public bool IsReconnect { get; private set; }

	/// <summary>
	/// Town loading: the index in EpisodeMng.EpisodeList whose chapters are asked next, -1 once
	/// every episode is loaded; and the newest open episode.
	/// </summary>
	public int LoadEpisode;
	public int OpenEpisodeidx;

	/// <summary>
	/// The running average of the current link's ping in ms (CalcAvergePing).
	/// </summary>
	public int AvergePing { get; private set; }
	int PingSampleCount;

	/// <summary>
	/// Address of each link by name, kept for TryReconnect.
	/// </summary>
	Dictionary<string, KeyValuePair<Type, ConnectInfo>> LinkAddress = new Dictionary<string, KeyValuePair<Type, ConnectInfo>>();

	protected override void Awake()
	{
		base.Awake();
		InitFSM();
	}

	void InitFSM()
	{
		if (NetFSM == null)
			NetFSM = new MultiFiniteStateMachine<NetworkManager>(this);
		if (Loginer == null)
			Loginer = new Loginer();
	}

	void Update()
	{
		if (NetFSM != null)
			NetFSM.Update();
		if (Loginer != null)
			Loginer.Update();
	}

	protected override void OnDestroy()
	{
		CloseAll();
		base.OnDestroy();
	}

	void OnApplicationQuit()
	{
		if (Current != null)
			Current.CloseForQuit();
		CloseAll();
	}

	#region Connect

	public bool ConnectEntry()
	{
		return ConnectServer(eServerType.Entry, typeof(NetState_Connect_Entry));
	}

	/// <summary>
	/// Reads the server's address (the first entry of its type) from VData.ServerData.
	/// </summary>
	bool ConnectServer(eServerType type, Type stateType)
	{
		string ip = string.Empty;
		ushort port = 0;
		ReadServerAddress(type, ref ip, ref port);
		if (string.IsNullOrEmpty(ip) && type == eServerType.Entry)
		{
			// The entry address VData.SetEntryServer stores: the build settings.
			BuildInfo buildInfo = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo;
			ip = buildInfo.ServerIP;
			port = (ushort)buildInfo.ServerPort;
		}
		if (string.IsNullOrEmpty(ip))
		{
			Debug.LogError(string.Format("No address for the server. {0}", type));
			return false;
		}
		return Connect(stateType, ip, port);
	}

	partial void ReadServerAddress(eServerType type, ref string ip, ref ushort port);

	/// <summary>
	/// Closes every open link, then adds the link's state to the machine and starts its join.
	/// The join result arrives later through the link's OnJoinServerComplete.
	/// </summary>
	protected bool Connect(Type stateType, string ip, ushort port)
	{
		InitFSM();
		CloseAll();

		NetState_Connect_Base state = NetFSM.SetNextState(stateType, ip, port) as NetState_Connect_Base;
		if (state == null)
			return false;

		Links.Add(state);
		Current = state;
		LinkAddress[state.Name] = new KeyValuePair<Type, ConnectInfo>(stateType, new ConnectInfo(eServerType.None, ip, port));
		PingSampleCount = 0;
		AvergePing = 0;
		return state.Connect();
	}

	T GetLink<T>() where T : NetState_Connect_Base
	{
		for (int i = 0; i < Links.Count; i++)
			if (Links[i] is T)
				return (T)Links[i];
		return null;
	}

	/// <summary>
	/// Closes every link at once and takes it out of the machine on the next Update. Wait states
	/// stay.
	/// </summary>
	public void CloseAll()
	{
		List<NetState_Connect_Base> links = new List<NetState_Connect_Base>(Links);
		Links.Clear();
		Current = null;
		foreach (NetState_Connect_Base link in links)
		{
			if (link == null)
				continue;
			link.Close();
			if (NetFSM != null)
				NetFSM.SetRemoveState(link, false);
		}
	}

	#endregion

	#region Reconnect

	/// <summary>
	/// Called by a link that lost its server. Connects the same address again with IsReconnect
	/// set, so the link resumes the session on join. A second drop while reconnecting gives up.
	/// </summary>
	public void TryReconnect(string name)
	{
		KeyValuePair<Type, ConnectInfo> address;
		if (IsReconnect || string.IsNullOrEmpty(name) || LinkAddress.TryGetValue(name, out address) == false)
		{
			SetReconnectState(false);
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected("Error to reconnect");
			return;
		}
		SetReconnectState(true);
		Connect(address.Key, address.Value.ip, address.Value.port);
	}

	public void SetReconnectState(bool isReconnect)
	{
		IsReconnect = isReconnect;
	}

	#endregion

	#region States

	/// <summary>
	/// Adds a state (a wait-for-reply state) that is set up and entered at once.
	/// </summary>
	public NetState_Base AddStateImmediately(Type type, params object[] stateParams)
	{
		InitFSM();
		return NetFSM.SetNextStateImmediately(type, stateParams) as NetState_Base;
	}

	public void RemoveState(NetState_Base state)
	{
		if (NetFSM != null && state != null)
			NetFSM.SetRemoveState(state, false);
	}

	/// <summary>
	/// Hands a received message's name to every state of the machine (the wait states match their
	/// replies with it; the links pass it on to their heartbeat).
	/// </summary>
	public static void SendEventMessage(string msg, params object[] ps)
	{
		if (!IsValid() || Instance.NetFSM == null)
			return;

		EventMessageEx em = EventMessageManager.CreateMessage(msg, ps);
		if (em == null)
			return;
		try
		{
			List<FiniteState<NetworkManager>> states = new List<FiniteState<NetworkManager>>(Instance.NetFSM.CurrentStates);
			foreach (FiniteState<NetworkManager> state in states)
			{
				NetState_Base netState = state as NetState_Base;
				if (netState != null)
					netState.OnEvent(em);
			}
		}
		finally
		{
			em.Remove();
		}
	}

	#endregion

	/// <summary>
	/// Adds the current link's latest ping to the running average.
	/// </summary>
	public void CalcAvergePing()
	{
		if (Current == null)
			return;
		int ping = Current.GetPing();
		if (ping < 0)
			return;
		AvergePing = (AvergePing * PingSampleCount + ping) / (PingSampleCount + 1);
		if (PingSampleCount < 100)
			++PingSampleCount;
	}
}
