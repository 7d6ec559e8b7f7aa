// Game server stand-in: the in-memory rooms of the raid, PvP (1:1 matching, 3:3 waiting rooms, matches) and collection dungeon, and the PvP ranking's weeks.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class ServerState
	{
		public readonly Dictionary<int, RaidRoom> RaidRooms = new Dictionary<int, RaidRoom>();
		public readonly Dictionary<int, PvPRoom> PvPRooms = new Dictionary<int, PvPRoom>();
		public readonly Dictionary<int, WaitingRoom> WaitingRooms = new Dictionary<int, WaitingRoom>();
		public readonly Dictionary<int, CollectRoom> CollectRooms = new Dictionary<int, CollectRoom>();
		/// <summary>
		/// Heroes waiting for a PvP 1:1 opponent, in the order they asked.
		/// </summary>
		public readonly List<MatchEntry> Matching = new List<MatchEntry>();

		public int RaidRoomMaxPlayer = 3;
		public int WaitingRoomMaxPlayer = 3;
		public int CollectChannels = 5;
		public int CollectRoomMaxPlayer = 20;

		int m_lastRaidRoom;
		int m_lastPvPRoom;
		int m_lastWaitingRoom;

		public RaidRoom NewRaidRoom(int raidID, string title, bool secret, long owner)
		{
			RaidRoom room = new RaidRoom(RaidRoomMaxPlayer);
			room.ID = ++m_lastRaidRoom;
			room.RaidID = raidID;
			room.Title = title ?? string.Empty;
			room.Secret = secret;
			room.Owner = owner;
			RaidRooms.Add(room.ID, room);
			return room;
		}

		public PvPRoom NewPvPRoom(PvpPlayType type)
		{
			PvPRoom room = new PvPRoom();
			room.ID = ++m_lastPvPRoom;
			room.Type = type;
			PvPRooms.Add(room.ID, room);
			return room;
		}

		public WaitingRoom NewWaitingRoom(string title, bool secret)
		{
			WaitingRoom room = new WaitingRoom(WaitingRoomMaxPlayer);
			room.ID = ++m_lastWaitingRoom;
			room.Title = title ?? string.Empty;
			room.Secret = secret;
			WaitingRooms.Add(room.ID, room);
			return room;
		}

		/// <summary>
		/// A collection dungeon channel (1 to CollectChannels), made when first asked for; null
		/// outside that range.
		/// </summary>
		public CollectRoom CollectRoomAt(int index)
		{
			if (index < 1 || index > CollectChannels)
				return null;
			CollectRoom room;
			if (!CollectRooms.TryGetValue(index, out room))
			{
				room = new CollectRoom();
				room.ID = index;
				CollectRooms.Add(index, room);
			}
			return room;
		}

		/// <summary>
		/// The first channel with room; null when every channel is full.
		/// </summary>
		public CollectRoom QuickCollectRoom()
		{
			for (int i = 1; i <= CollectChannels; i++)
			{
				CollectRoom room = CollectRoomAt(i);
				if (room.Heroes.Count < CollectRoomMaxPlayer)
					return room;
			}
			return null;
		}

		/// <summary>
		/// A server-side opponent for a PvP player nobody else was matched with: a hero of the
		/// same class and level with its class's starting weapon, that belongs to no account and
		/// never walks (it fights only by PvPService's fight rule). It is not kept in Heroes (no
		/// list, ranking or login sees it).
		/// </summary>
		public Hero NewStandIn(Hero like)
		{
			Hero hero = new Hero();
			hero.Index = ++m_lastHero;
			hero.AccountIndex = hero.Index;
			hero.Name = "Sparring" + hero.Index;
			hero.TemplateID = like.TemplateID;
			hero.Job = like.Job;
			hero.JobLevel = like.JobLevel;
			hero.Face = like.Face;
			hero.Level = like.Level;
			EquipStartWeapon(hero);
			return hero;
		}

		/// <summary>
		/// The length of a PvP ranking week in seconds (0: the calendar week from Monday); a run
		/// sets a few minutes in ServerState.json to see a week end.
		/// </summary>
		public int PvPWeekSeconds = 0;
		/// <summary>
		/// The week the ranking runs in, and each ended week's ranking, kept when the week rolls
		/// over (BattleService.RollPvPWeek).
		/// </summary>
		public int PvPWeek;
		public readonly Dictionary<int, List<CPvpRanking>> PvPWeeks = new Dictionary<int, List<CPvpRanking>>();

		/// <summary>
		/// The PvP ranking week a moment falls in (weeks counted from 2000-01-03, a Monday).
		/// </summary>
		public int Week(DateTime when)
		{
			if (PvPWeekSeconds > 0)
				return (int)((when - new DateTime(2000, 1, 3)).TotalSeconds / PvPWeekSeconds) + 1;
			return (int)((when.Date - new DateTime(2000, 1, 3)).TotalDays / 7) + 1;
		}

		public int SecondsToWeekEnd(DateTime when)
		{
			DateTime end = new DateTime(2000, 1, 3).AddSeconds((PvPWeekSeconds > 0 ? PvPWeekSeconds : 7 * 86400.0) * Week(when));
			return (int)(end - when).TotalSeconds;
		}
	}

	/// <summary>
	/// A room of slots (raid, 3:3 waiting room): its heroes by slot, its owner and who is ready.
	/// </summary>
	public class SlotRoom
	{
		public int ID;
		public string Title;
		public bool Secret;
		public long Owner;
		/// <summary>
		/// The heroes by slot (0 when the slot is empty).
		/// </summary>
		public readonly long[] Slots;
		public readonly HashSet<long> Ready = new HashSet<long>();

		public SlotRoom(int maxPlayer)
		{
			Slots = new long[maxPlayer];
		}

		public int SlotOf(long hero)
		{
			return Array.IndexOf(Slots, hero);
		}

		public int Count
		{
			get
			{
				int count = 0;
				foreach (long hero in Slots)
					if (hero != 0)
						count++;
				return count;
			}
		}
	}

	public class RaidRoom : SlotRoom
	{
		public int RaidID;
		public readonly HashSet<long> Loaded = new HashSet<long>();
		/// <summary>
		/// Heroes that left the fight (REQ_RaidExit) but still hold their slot.
		/// </summary>
		public readonly HashSet<long> Gone = new HashSet<long>();
		public bool Started;

		public RaidRoom(int maxPlayer) : base(maxPlayer)
		{
		}

		public CRaidRoomInfo Info()
		{
			CRaidRoomInfo info = new CRaidRoomInfo();
			info.m_raid_id = RaidID;
			info.m_room_id = ID;
			info.m_roomtitle = Title;
			info.m_bSecret = Secret;
			return info;
		}
	}

	public class PvPRoom
	{
		public int ID;
		public PvpPlayType Type;
		/// <summary>
		/// The two sides, faction 3 (A) and faction 4 (B), as the client numbers them.
		/// </summary>
		public readonly List<long> TeamA = new List<long>();
		public readonly List<long> TeamB = new List<long>();
		/// <summary>
		/// Stand-in opponents by hero index (see ServerState.NewStandIn).
		/// </summary>
		public readonly Dictionary<long, Hero> StandIns = new Dictionary<long, Hero>();
		public readonly HashSet<long> Entered = new HashSet<long>();
		public readonly HashSet<long> Loaded = new HashSet<long>();
		public bool Started;
		public bool Ended;
		public DateTime EndAt;
		public long PlayAgainFrom;

		public const int FactionA = 3;
		public const int FactionB = 4;

		public int FactionOf(long hero)
		{
			return TeamA.Contains(hero) ? FactionA : TeamB.Contains(hero) ? FactionB : 0;
		}

		public bool Has(long hero)
		{
			return TeamA.Contains(hero) || TeamB.Contains(hero);
		}

		public IEnumerable<long> All
		{
			get
			{
				foreach (long hero in TeamA)
					yield return hero;
				foreach (long hero in TeamB)
					yield return hero;
			}
		}
	}

	public class WaitingRoom : SlotRoom
	{
		public readonly HashSet<long> ShopOpen = new HashSet<long>();
		public readonly HashSet<long> InventoryOpen = new HashSet<long>();
		public bool Matching;
		public DateTime MatchingSince;

		public WaitingRoom(int maxPlayer) : base(maxPlayer)
		{
		}
	}

	public class CollectRoom
	{
		public int ID;
		public readonly List<long> Heroes = new List<long>();
		public readonly HashSet<long> Loaded = new HashSet<long>();
	}

	/// <summary>
	/// A hero waiting for a 1:1 match, and the link its answer goes back on (the Battle link from
	/// the PvP lobby, the PvP link from a result screen's "find another").
	/// </summary>
	public class MatchEntry
	{
		public long Hero;
		public PvpPlayType Type;
		public HostID Remote;
		public bool OnPvPLink;
		public DateTime Since;
	}
}
