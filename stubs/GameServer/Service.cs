// Game server stand-in: the base of each service (one NetServer, its sessions and the log of what it got).
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// One of the game's servers: a NetServer on its own port with the game's C2S stub attached
	/// (requests in) and S2C proxy attached (answers out). A session per joined client remembers
	/// its account and hero once the credential check has passed.
	/// </summary>
	public abstract partial class Service
	{
		public readonly string Name;
		public ServerState State;
		protected readonly NetServer Net = new NetServer();
		protected readonly Dictionary<HostID, Session> Sessions = new Dictionary<HostID, Session>();

		/// <summary>
		/// The requests this service got, by name, in order (for a test to read).
		/// </summary>
		public readonly List<string> Received = new List<string>();

		protected Service(string name, ServerState state)
		{
			Name = name;
			State = state;
			Net.ClientJoinHandler = OnJoin;
			Net.ClientLeaveHandler = OnLeave;
			Net.WarningHandler = info => Log(string.Format("warning {0}: {1}", info.errorType, info.comment));
			Net.ErrorHandler = info => Log(string.Format("error {0}: {1}", info.errorType, info.comment));
			Net.ExceptionHandler = (remote, e) => Log(string.Format("exception from {0}: {1}", remote, e));
			Net.NoRmiProcessedHandler = id => Log(string.Format("unknown message {0}", (int)id));
		}

		public ushort Port { get { return Net.Port; } }

		protected static BattleService Battle { get { return Server.Battle; } }

		public bool Start(ushort port)
		{
			return Net.Start(port);
		}

		public void Stop()
		{
			Net.Stop();
			Sessions.Clear();
		}

		public void FrameMove()
		{
			Net.FrameMove();
			Tick(DateTime.Now);
		}

		/// <summary>
		/// Called after each pump of the network: what a service does on its own time (matching,
		/// a match's clock).
		/// </summary>
		protected virtual void Tick(DateTime now)
		{
		}

		/// <summary>
		/// The sender's hero, once its credential check passed.
		/// </summary>
		protected Hero HeroOf(HostID remote, string rmiName)
		{
			Session session = Got(remote, rmiName);
			return session == null ? null : session.Hero;
		}

		public Session SessionOf(long heroIndex)
		{
			foreach (Session session in Sessions.Values)
				if (session.Hero != null && session.Hero.Index == heroIndex)
					return session;
			return null;
		}

		/// <summary>
		/// The credential check every service makes on join: the account's last credential and its
		/// selected hero (an older session of the same hero forgets it).
		/// </summary>
		protected bool CheckIn(HostID remote, string rmiName, long accountIndex, long credential)
		{
			Session session = Got(remote, rmiName);
			Account account = State.CheckCredential(accountIndex, credential);
			Hero hero = account == null ? null : State.FindHero(account.SelectedHero);
			if (hero == null)
				return false;
			Session old = SessionOf(hero.Index);
			if (old != null && old != session)
				old.Hero = null;
			session.Account = account;
			session.Hero = hero;
			return true;
		}

		/// <summary>
		/// A whisper's answer, the same in every service: fills the ChatInfo and, when it goes
		/// through, hands the target's link (on this service) to notify, the caller's NOTI_Wisper.
		/// </summary>
		protected WisperResult Wisper(HostID remote, string to_heroName, ChatInfo info, Action<HostID> notify)
		{
			Hero hero = HeroOf(remote, "REQ_Wisper");
			if (hero == null)
				return WisperResult.ACCOUNT_INFO_IS_WRONG;
			info.send_heroIndex = hero.Index;
			info.send_heroName = hero.Name;
			info.to_heroName = to_heroName;
			Hero target = State.FindHero(to_heroName);
			if (target == null)
				return WisperResult.INVALID_HERO;
			info.to_heroIndex = target.Index;
			if (target == hero)
				return WisperResult.NOT_ALLOW_SELF_HERO;
			if (target.Blocks.Contains(hero.Index))
				return WisperResult.BLOCKED_HERO;
			if (hero.Blocks.Contains(target.Index))
				return WisperResult.BLOCK_HERO;
			Session to = SessionOf(target.Index);
			if (to == null)
				return WisperResult.NOT_LOGIN_HERO;
			notify(to.Remote);
			return WisperResult.OK;
		}

		/// <summary>
		/// The links of a room's heroes on this service (less one).
		/// </summary>
		protected HostID[] Remotes(SlotRoom room, long except)
		{
			List<HostID> list = new List<HostID>();
			foreach (long index in room.Slots)
			{
				if (index == 0 || index == except)
					continue;
				Session session = SessionOf(index);
				if (session != null)
					list.Add(session.Remote);
			}
			return list.ToArray();
		}

		/// <summary>
		/// A room's heroes in slot order, with a blank one for each empty slot if asked.
		/// </summary>
		protected List<CBattleHeroInfo> Heroes(SlotRoom room, bool emptySlots)
		{
			List<CBattleHeroInfo> list = new List<CBattleHeroInfo>();
			foreach (long index in room.Slots)
			{
				Hero hero = State.FindHero(index);
				if (hero != null)
					list.Add(Battle.BattleInfo(hero));
				else if (emptySlots)
					list.Add(new CBattleHeroInfo());
			}
			return list;
		}

		public static NamedAddrPort AddressOf(ushort port)
		{
			NamedAddrPort addr = new NamedAddrPort();
			addr.addr = Server.Address;
			addr.port = port;
			return addr;
		}

		public IEnumerable<Session> AllSessions { get { return Sessions.Values; } }

		/// <summary>
		/// Drops every client's link, as a server going down does (take Server.Sync first).
		/// </summary>
		public void DropAll()
		{
			foreach (HostID remote in Net.GetClientHostIDs())
				Net.CloseConnection(remote);
		}

		protected Session Get(HostID remote)
		{
			Session session;
			Sessions.TryGetValue(remote, out session);
			return session;
		}

		protected virtual void OnJoin(HostID remote)
		{
			Sessions[remote] = new Session(remote);
		}

		protected virtual void OnLeave(HostID remote, ErrorInfo info)
		{
			Sessions.Remove(remote);
		}

		/// <summary>
		/// Notes a request (name) and checks the sender has passed its credential check.
		/// </summary>
		protected Session Got(HostID remote, string rmiName)
		{
			Received.Add(rmiName);
			return Get(remote);
		}

		public static bool Verbose = Environment.GetEnvironmentVariable("QUAVAREN_SERVER_LOG") == "1";

		protected void Log(string text)
		{
			if (Verbose)
				Console.Error.WriteLine(string.Format("GameServer {0}: {1}", Name, text));
		}
	}

	public class Session
	{
		public readonly HostID Remote;
		public Account Account;
		public Hero Hero;
		/// <summary>
		/// The town room whose hero list this link's town has had (after NOTI_EndLoadingTown).
		/// </summary>
		public int ListedRoom;

		public Session(HostID remote)
		{
			Remote = remote;
		}
	}
}
