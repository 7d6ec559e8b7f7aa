// Game server stand-in: the one entry (Server.Start/Stop) that opens the Entry, Lobby, Battle, Raid, PvP and Collect services on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace GameServer
{
	/// <summary>
	/// The game's servers, stood in for on 127.0.0.1. Start reads the entry port from the game's own
	/// build settings (BuildInfo.Load: Resources/Settings/BuildInfo.json, QUAVAREN_SERVER_PORT
	/// overrides it); the other services listen on the ports after it (Lobby +1, Battle +2), which
	/// the Entry and Lobby services hand to the client (RES_LobbyList, RES_TownServerAddress), so
	/// VData.ServerData names them; Raid (+3), PvP (+4) and Collect (+5) are handed out the same
	/// way by the Battle requests that lead there; the web server takes the next (+6, WebServer.PortFor).
	/// Start(0) takes free ports instead. One background thread pumps
	/// every service (NetServer.FrameMove), so the state is only touched there; a caller that reads
	/// or seeds State from another thread locks Server.Sync.
	/// </summary>
	public static class Server
	{
		public const string Address = "127.0.0.1";

		public static readonly object Sync = new object();

		static readonly List<Service> s_services = new List<Service>();
		static Thread s_pump;
		static volatile bool s_running;
		static string s_stateFile;

		public static ServerState State { get; private set; }
		public static EntryService Entry { get; private set; }
		public static LobbyService Lobby { get; private set; }
		public static BattleService Battle { get; private set; }
		public static RaidService Raid { get; private set; }
		public static PvPService PvP { get; private set; }
		public static CollectService Collect { get; private set; }

		public static bool IsRunning { get { return s_running; } }

		public static ushort EntryPort { get { return Entry == null ? (ushort)0 : Entry.Port; } }
		public static ushort LobbyPort { get { return Lobby == null ? (ushort)0 : Lobby.Port; } }
		public static ushort BattlePort { get { return Battle == null ? (ushort)0 : Battle.Port; } }
		public static ushort RaidPort { get { return Raid == null ? (ushort)0 : Raid.Port; } }
		public static ushort PvPPort { get { return PvP == null ? (ushort)0 : PvP.Port; } }
		public static ushort CollectPort { get { return Collect == null ? (ushort)0 : Collect.Port; } }

		/// <summary>
		/// Listens on the entry port the game's settings name; returns once every service listens.
		/// The state (accounts, heroes, guilds, what they hold) is kept between runs in
		/// ServerState.json in the game's persistentDataPath.
		/// </summary>
		public static bool Start()
		{
			return Start(BuildInfo.Load().ServerPort, Path.Combine(UnityEngine.Application.persistentDataPath, "ServerState.json"));
		}

		/// <summary>
		/// Start(entryPort) on the state stateFile holds (read here when it is there, written by
		/// Stop).
		/// </summary>
		public static bool Start(int entryPort, string stateFile)
		{
			Stop();
			if (File.Exists(stateFile))
				lock (Sync)
					State = ServerState.Load(stateFile);
			if (!Start(entryPort))
				return false;
			s_stateFile = stateFile;
			return true;
		}

		/// <summary>
		/// Listens on entryPort and the ports after it (0: free ports). False when a port can't be
		/// had (nothing is left listening then). A running server is stopped first; its state is
		/// kept unless ResetState was called.
		/// </summary>
		public static bool Start(int entryPort)
		{
			Stop();
			lock (Sync)
			{
				if (State == null)
					State = new ServerState();
				Entry = new EntryService(State);
				Lobby = new LobbyService(State);
				Battle = new BattleService(State);
				Raid = new RaidService(State);
				PvP = new PvPService(State);
				Collect = new CollectService(State);
				s_services.Add(Entry);
				s_services.Add(Lobby);
				s_services.Add(Battle);
				s_services.Add(Raid);
				s_services.Add(PvP);
				s_services.Add(Collect);
				for (int i = 0; i < s_services.Count; i++)
				{
					ushort port = entryPort == 0 ? (ushort)0 : (ushort)(entryPort + i);
					if (!s_services[i].Start(port))
					{
						Console.Error.WriteLine(string.Format("GameServer: {0} can't listen on {1}:{2}", s_services[i].Name, Address, port));
						StopServices();
						return false;
					}
				}
			}
			WebServer.Start(entryPort == 0 ? 0 : WebServer.PortFor(entryPort));
			s_running = true;
			Thread pump = new Thread(Pump);
			pump.IsBackground = true;
			pump.Name = "GameServer pump";
			s_pump = pump;
			pump.Start();
			return true;
		}

		public static void Stop()
		{
			s_running = false;
			Thread pump = s_pump;
			s_pump = null;
			if (pump != null && pump != Thread.CurrentThread)
				pump.Join(2000);
			WebServer.Stop();
			lock (Sync)
			{
				StopServices();
				if (s_stateFile != null)
				{
					State.Save(s_stateFile);
					s_stateFile = null;
				}
			}
		}

		/// <summary>
		/// Forgets every account, hero, guild and room (the next Start begins empty).
		/// </summary>
		public static void ResetState()
		{
			lock (Sync)
			{
				State = new ServerState();
				for (int i = 0; i < s_services.Count; i++)
					s_services[i].State = State;
			}
		}

		static void StopServices()
		{
			for (int i = 0; i < s_services.Count; i++)
				s_services[i].Stop();
			s_services.Clear();
			Entry = null;
			Lobby = null;
			Battle = null;
			Raid = null;
			PvP = null;
			Collect = null;
		}

		static void Pump()
		{
			while (s_running)
			{
				lock (Sync)
				{
					for (int i = 0; i < s_services.Count; i++)
					{
						try
						{
							s_services[i].FrameMove();
						}
						catch (Exception e)
						{
							Console.Error.WriteLine(string.Format("GameServer {0}: {1}", s_services[i].Name, e));
						}
					}
				}
				Thread.Sleep(1);
			}
		}

		internal static Service Find(string name)
		{
			for (int i = 0; i < s_services.Count; i++)
				if (s_services[i].Name == name)
					return s_services[i];
			return null;
		}
	}
}
