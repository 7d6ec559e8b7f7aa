// Game server stand-in: the in-memory state (accounts, heroes, goods, inventories, mail, friends, guilds, rooms, missions).
using System;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

namespace GameServer
{
	public partial class ServerState
	{
		public readonly Dictionary<long, Account> Accounts = new Dictionary<long, Account>();
		public readonly Dictionary<long, Hero> Heroes = new Dictionary<long, Hero>();
		public readonly Dictionary<long, Guild> Guilds = new Dictionary<long, Guild>();
		public readonly Dictionary<int, Room> Rooms = new Dictionary<int, Room>();
		public readonly Tables Tables = new Tables();

		long m_lastAccount = 1000;
		long m_lastHero = 5000;
		long m_lastGuild = 100;
		long m_lastMail = 0;
		long m_lastCard = 0;
		readonly System.Random m_random = new System.Random();

		/// <summary>
		/// Gold, gems and action points a new hero starts with (PC_RACE start_Gold when the table
		/// has the row).
		/// </summary>
		public long StartGold = 10000;
		public int StartCash = 100;
		public int StartActionPoint = 100;
		public int InventoryMax = 50;
		public int StorageMax = 20;
		public int RoomMaxPlayer = 20;

		public Account CreateAccount(string id, string password, string deviceID)
		{
			Account account = new Account();
			account.Index = ++m_lastAccount;
			account.ID = id ?? string.Empty;
			account.Password = password ?? string.Empty;
			account.DeviceID = deviceID ?? string.Empty;
			Accounts.Add(account.Index, account);
			return account;
		}

		public Account FindAccount(string id)
		{
			foreach (Account account in Accounts.Values)
				if (account.ID == id)
					return account;
			return null;
		}

		public Account FindAccount(long index)
		{
			Account account;
			Accounts.TryGetValue(index, out account);
			return account;
		}

		/// <summary>
		/// The account whose last authentication gave this credential.
		/// </summary>
		public Account CheckCredential(long accountIndex, long credential)
		{
			Account account = FindAccount(accountIndex);
			if (account == null || account.Credential != credential)
				return null;
			return account;
		}

		public long NewCredential()
		{
			long value = 0;
			while (value == 0)
				value = ((long)m_random.Next() << 31) | (long)m_random.Next();
			return value;
		}

		public string NewPassword()
		{
			return NewCredential().ToString("x");
		}

		public Hero FindHero(long index)
		{
			Hero hero;
			Heroes.TryGetValue(index, out hero);
			return hero;
		}

		public Hero FindHero(string name)
		{
			foreach (Hero hero in Heroes.Values)
				if (hero.Name == name)
					return hero;
			return null;
		}

		public Hero CreateHero(Account account, string name, int templateID, int face)
		{
			Hero hero = new Hero();
			hero.Index = ++m_lastHero;
			hero.AccountIndex = account.Index;
			hero.Name = name ?? string.Empty;
			hero.TemplateID = templateID;
			hero.Face = face;
			hero.Level = Math.Max(1, Tables.GetInt("Table_PC_RACE", templateID, "start_Level", 1));
			hero.Gold = Tables.GetInt("Table_PC_RACE", templateID, "start_Gold", (int)StartGold);
			hero.Cash = StartCash;
			hero.ActionPoint = StartActionPoint;
			hero.ItemInventoryMax = InventoryMax;
			hero.ItemStorageMax = StorageMax;
			hero.CardInventoryMax = InventoryMax;
			hero.CardStorageMax = StorageMax;
			GiveLevelSkills(hero, 1, hero.Level);
			Heroes.Add(hero.Index, hero);
			account.Heroes.Add(hero.Index);
			return hero;
		}

		public List<Hero> HeroesOf(Account account)
		{
			List<Hero> list = new List<Hero>();
			foreach (long index in account.Heroes)
			{
				Hero hero = FindHero(index);
				if (hero != null)
					list.Add(hero);
			}
			return list;
		}

		public long NewMailID()
		{
			return ++m_lastMail;
		}

		public long NewCardUniqueID()
		{
			return ++m_lastCard;
		}

		public long NewGuildID()
		{
			return ++m_lastGuild;
		}

		/// <summary>
		/// The town channel a hero is put in: the first one with room, or a new one.
		/// </summary>
		public Room QuickRoom()
		{
			foreach (Room room in Rooms.Values)
				if (room.Heroes.Count < room.MaxPlayer)
					return room;
			return NewRoom();
		}

		public Room NewRoom()
		{
			Room room = new Room();
			room.ID = Rooms.Count + 1;
			room.MaxPlayer = RoomMaxPlayer;
			Rooms.Add(room.ID, room);
			return room;
		}

		public void LeaveRoom(Hero hero)
		{
			Room room;
			if (hero.RoomID != 0 && Rooms.TryGetValue(hero.RoomID, out room))
				room.Heroes.Remove(hero.Index);
			hero.RoomID = 0;
		}

		public Mail SendMail(Hero hero, int itemType, long item, int count, string title, string text)
		{
			Mail mail = new Mail();
			mail.ID = NewMailID();
			mail.ItemType = itemType;
			mail.Item = item;
			mail.Count = count;
			mail.Title = title ?? string.Empty;
			mail.Text = text ?? string.Empty;
			mail.IsNew = true;
			hero.Mails.Add(mail);
			return mail;
		}
	}

	public class Account
	{
		public long Index;
		public string ID;
		public string Password;
		public string DeviceID;
		public long Credential;
		public long DeviceServerID;
		public readonly List<long> Heroes = new List<long>();
		public long SelectedHero;
	}

	public partial class Hero
	{
		public long Index;
		public long AccountIndex;
		public string Name;
		public int TemplateID;
		public int Job;
		public int JobLevel;
		public int Face;
		public int Level = 1;
		public long Exp;
		public int SkillPoint;
		public bool IsCostumeSkin;
		public long Gold;
		public int Cash;
		public int ActionPoint;
		public Vector3 Position;
		public Vector3 Dir;
		public int ItemInventoryMax;
		public int ItemStorageMax;
		public int CardInventoryMax;
		public int CardStorageMax;
		public readonly SortedDictionary<int, CItemInfo> ItemInventory = new SortedDictionary<int, CItemInfo>();
		public readonly SortedDictionary<int, CItemInfo> ItemStorage = new SortedDictionary<int, CItemInfo>();
		public readonly SortedDictionary<int, CItemInfo> ItemEquip = new SortedDictionary<int, CItemInfo>();
		public readonly SortedDictionary<int, CCardInfo> CardInventory = new SortedDictionary<int, CCardInfo>();
		public readonly SortedDictionary<int, CCardInfo> CardStorage = new SortedDictionary<int, CCardInfo>();
		public readonly SortedDictionary<int, CCardInfo> CardEquip = new SortedDictionary<int, CCardInfo>();
		public readonly List<CHeroSkillInfo> Skills = new List<CHeroSkillInfo>();
		public long GuildID;
		public long TutorialIndex;
		public int PvPGrade = 1;
		public int PvPExp;
		public long PvPRankPoint;
		public int PvPEnterPoint = 5;
		public bool IsRaidInviteReceive = true;
		public bool IsPvPInviteReceive = true;
		public int RoomID;
		public readonly List<Mail> Mails = new List<Mail>();
		public readonly List<long> Friends = new List<long>();
		public readonly List<long> FriendRequestsIn = new List<long>();
		public readonly List<long> FriendRequestsOut = new List<long>();
		public readonly List<long> Blocks = new List<long>();
		public readonly HashSet<long> GiftSentToday = new HashSet<long>();
		/// <summary>
		/// When the hero last left the town (the server's clock); a new hero counts from its making.
		/// </summary>
		public DateTime LastLogout = DateTime.Now;
		/// <summary>
		/// The episodes open to this hero, by the table's episode index, in the order they opened.
		/// </summary>
		public readonly List<int> OpenEpisodes = new List<int>();
		/// <summary>
		/// Chapters entered or cleared: chapter template → stars (0 while only entered).
		/// </summary>
		public readonly Dictionary<int, int> Chapters = new Dictionary<int, int>();
		public readonly Dictionary<int, CUserQuest> Quests = new Dictionary<int, CUserQuest>();
		public readonly Dictionary<int, CUserMission> Missions = new Dictionary<int, CUserMission>();
		public readonly HashSet<long> BoughtShopItems = new HashSet<long>();
		/// <summary>
		/// The chapters entered in each episode (by the client's episode index).
		/// </summary>
		public readonly Dictionary<int, List<int>> EpisodeChapters = new Dictionary<int, List<int>>();
		public readonly HashSet<int> FirstClearRewarded = new HashSet<int>();
		public readonly HashSet<int> FullStarRewarded = new HashSet<int>();
		public int PlayingChapter;
		public string ChapterToken;
		public DateTime ChapterEnterTime;
		public int StampCount;
		public long RequestedGuild;
		public string RequestedGuildDate;
		public string LastStampDate;
		/// <summary>
		/// PvP records: 1:1 (friendly and ranked) and 3:3 wins and losses, the running streak, and
		/// the weeks whose ranking reward was taken. A hero's ranking this week is its
		/// PvPRankPoint against the others'.
		/// </summary>
		public int PvPWin1;
		public int PvPLose1;
		public int PvPWin3;
		public int PvPLose3;
		public int PvPWinStreak;
		public readonly HashSet<int> PvPRewardedWeeks = new HashSet<int>();
		/// <summary>
		/// The server room this hero is about to join on the Raid, PvP or Collect service (set by
		/// the Battle request that hands out the address; REQ_Move_Server there needs it).
		/// </summary>
		public int PendingRaidRoom;
		public int PendingPvPRoom;
		public int PendingCollectRoom;
		public int PvP3WaitingRoom;
		/// <summary>
		/// The challenge tower stage being played (template → progress).
		/// </summary>
		public readonly Dictionary<int, CUserChallenge> Challenges = new Dictionary<int, CUserChallenge>();
		/// <summary>
		/// The free challenge tower tries used.
		/// </summary>
		public int ChallengeFreeUsed;
		public long GuildTotalDonate;
		public long GuildWeekDonate;
		public DateTime LastGuildDonate;
		/// <summary>
		/// Donations this week (the guild screen's stamps) and today by tier (1 to 3).
		/// </summary>
		public int GuildWeekDonateCount;
		public int[] GuildDayDonateCounts = new int[3];

		public int NextFreeSlot(IDictionary<int, CItemInfo> items, int max)
		{
			for (int i = 0; i < max; i++)
				if (!items.ContainsKey(i))
					return i;
			return -1;
		}

		public int NextFreeSlot(IDictionary<int, CCardInfo> cards, int max)
		{
			for (int i = 0; i < max; i++)
				if (!cards.ContainsKey(i))
					return i;
			return -1;
		}
	}

	public class Mail
	{
		public long ID;
		/// <summary>
		/// What the mail carries, as eREWARD_TYPE numbers it (gold, cash, action point, item, card).
		/// </summary>
		public int ItemType;
		public long Item;
		public int Count;
		public string Title;
		public string Text;
		public bool IsNew;
	}

	public class Guild
	{
		public long ID;
		public string Name;
		public string Notice;
		public long Master;
		public int Level = 1;
		public long Gold;
		public long TotalDonate;
		public readonly List<long> Members = new List<long>();
		public readonly Dictionary<long, int> Grades = new Dictionary<long, int>();
		public readonly List<long> Requests = new List<long>();
		public CGuildSetting Setting;
		/// <summary>
		/// The emblem auction: the gold bid by week, and the weeks whose reward was taken.
		/// </summary>
		public readonly Dictionary<int, long> Bids = new Dictionary<int, long>();
		public readonly HashSet<int> EmblemRewardedWeeks = new HashSet<int>();
	}

	public class Room
	{
		public int ID;
		public int MaxPlayer;
		public readonly List<long> Heroes = new List<long>();

		public CRoomInfo Info()
		{
			CRoomInfo info = new CRoomInfo();
			info.m_roomID = ID;
			info.m_curPlayer = Heroes.Count;
			info.m_maxPlayer = MaxPlayer;
			return info;
		}
	}
}
