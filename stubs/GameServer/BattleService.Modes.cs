// Game server stand-in: the Battle service's way into the raid, PvP and collection dungeon (room lists, rooms, matching, ranking, addresses).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;

namespace GameServer
{
	/// <summary>
	/// The town requests that lead to the Raid, PvP and Collect services. Each hands out the
	/// service's address and a room there and remembers it on the hero (Pending*Room), which the
	/// town's REQ_Move_Server to that service then needs.
	///
	/// PvP 1:1: REQ_PvP1_Matching answers RES_PvP1_MatchingStart, then pairs two waiting heroes of
	/// the same play type (RES_PvP1_MatchingResult to both, on the link each asked on). The client
	/// goes on to the PvP server only with a SUCCESS, which names an opponent (its loading card and
	/// the match's other side), so a hero left alone for StandInOpponentSeconds is paired with a
	/// server-side stand-in opponent (ServerState.NewStandIn) that never walks. 3:3: a waiting room
	/// whose members are all ready starts matching and is paired with another such room, or after
	/// the same wait with one stand-in on the other side.
	/// </summary>
	public partial class BattleService
	{
		/// <summary>
		/// Seconds a lone PvP player waits before a stand-in opponent is found (below 0: never;
		/// the match then times out after MatchTimeoutSeconds).
		/// </summary>
		public double StandInOpponentSeconds = 3;
		public double MatchTimeoutSeconds = 60;
		public int MaxRoomTitleLength = 20;
		public int PvPEnterPointMax = 5;

		static NamedAddrPort RaidAddress { get { return AddressOf(Server.RaidPort); } }
		static NamedAddrPort PvPAddress { get { return AddressOf(Server.PvPPort); } }
		static NamedAddrPort CollectAddress { get { return AddressOf(Server.CollectPort); } }

		/// <summary>
		/// A raid's Table_RAID row, or null for a raid the tables don't name.
		/// </summary>
		internal JObject RaidRow(int raidID)
		{
			return raidID <= 0 ? null : State.Tables.Row("Table_RAID", raidID);
		}

		RaidEnterConditionCheckResult RaidCondition(Hero hero, int raidID)
		{
			JObject row = RaidRow(raidID);
			if (row == null)
				return RaidEnterConditionCheckResult.INVALID_RAID_ID;
			int min = State.Tables.GetInt("Table_RAID", raidID, "entrance_Min_Lv", 0);
			int max = State.Tables.GetInt("Table_RAID", raidID, "entrance_Max_Lv", 0);
			if (hero.Level < min || (max > 0 && hero.Level > max))
				return RaidEnterConditionCheckResult.NOT_LEVEL;
			// its episode's chapters, as the client is sent them, all cleared (the client's EpisodeData.IsClear)
			EpisodeState episodeState;
			List<CChapterEnterInfo> chapters = ChapterList(hero, Tables.CodeIndex(row["condition_Episode"]), out episodeState);
			if (chapters.Count == 0 || !chapters.TrueForAll(c => c.m_chapter_state == QuavaRen.ChapterState.DONE || c.m_chapter_state == QuavaRen.ChapterState.REWARDED))
				return RaidEnterConditionCheckResult.NOT_CLEAR_EPISODE;
			return RaidEnterConditionCheckResult.OK;
		}

		/// <summary>
		/// The raid groups of Table_RAID_GROUP (normal, hard and expert raid of each).
		/// </summary>
		List<CRaidGroupInfo> RaidGroups()
		{
			List<CRaidGroupInfo> list = new List<CRaidGroupInfo>();
			JObject rows = State.Tables.Get("Table_RAID_GROUP");
			if (rows == null)
				return list;
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				uint id;
				if (!uint.TryParse(pair.Key, out id))
					continue;
				CRaidGroupInfo info = new CRaidGroupInfo();
				info.m_group_id = id;
				info.m_raid_id_normal = (uint)Tables.CodeIndex(pair.Value["raid_Normal_Data"]);
				info.m_raid_id_hard = (uint)Tables.CodeIndex(pair.Value["raid_Hard_Data"]);
				info.m_raid_id_expert = (uint)Tables.CodeIndex(pair.Value["raid_Expert_Data"]);
				list.Add(info);
			}
			return list;
		}

		internal List<CRaidGroupInfo> RaidGroupList()
		{
			return RaidGroups();
		}

		CRoomSummInfo RoomSumm(RaidRoom room)
		{
			CRoomSummInfo info = new CRoomSummInfo();
			info.m_create_id = room.ID;
			info.m_room_id = room.ID;
			info.m_title = room.Title;
			info.m_herosInfoList = new List<CRoomHeroSummInfo>();
			foreach (long index in room.Slots)
			{
				Hero hero = State.FindHero(index);
				if (hero == null)
					continue;
				CRoomHeroSummInfo summ = new CRoomHeroSummInfo();
				summ.m_templateID = hero.TemplateID;
				summ.m_job = hero.Job;
				summ.m_jobLevel = hero.JobLevel;
				summ.m_level = hero.Level;
				info.m_herosInfoList.Add(summ);
			}
			return info;
		}

		/// <summary>
		/// The Table_PVP_INFO row of a mode, or null.
		/// </summary>
		internal JObject PvPInfo(ePVP_MODE_TYPE mode)
		{
			JObject rows = State.Tables.Get("Table_PVP_INFO");
			if (rows == null)
				return null;
			foreach (KeyValuePair<string, JToken> pair in rows)
				if (Tables.EnumOf(pair.Value["pvp_Mode_Type"], ePVP_MODE_TYPE.NONE) == mode)
					return pair.Value as JObject;
			return null;
		}

		internal static int IntOf(JObject row, string field, int fallback)
		{
			JToken value = row == null ? null : row[field];
			if (value == null || (value.Type != JTokenType.Integer && value.Type != JTokenType.Float))
				return fallback;
			return (int)value.Value<double>();
		}

		internal static ePVP_MODE_TYPE ModeOf(PvpPlayType type)
		{
			switch (type)
			{
				case PvpPlayType.FRIENDLY: return ePVP_MODE_TYPE.FRIENDLY_GAME;
				case PvpPlayType.PVP_1ON1: return ePVP_MODE_TYPE.INDIVIDUAL_GAME;
			}
			return ePVP_MODE_TYPE.TEAM_GAME;
		}

		bool BelowPvPLevel(Hero hero, ePVP_MODE_TYPE mode)
		{
			return hero.Level < IntOf(PvPInfo(mode), "enter_Need_Lv", 0);
		}

		internal CPvP_OpponentInfo Opponent(Hero hero, PvpPlayType type)
		{
			CPvP_OpponentInfo info = new CPvP_OpponentInfo();
			info.m_hero_info = BattleInfo(hero);
			info.m_win = type == PvpPlayType.PVP_3ON3 ? hero.PvPWin3 : hero.PvPWin1;
			info.m_lose = type == PvpPlayType.PVP_3ON3 ? hero.PvPLose3 : hero.PvPLose1;
			return info;
		}

		/// <summary>
		/// Heroes with ranking points, best first.
		/// </summary>
		List<Hero> Ranked()
		{
			List<Hero> list = new List<Hero>();
			foreach (Hero hero in State.Heroes.Values)
				if (hero.PvPRankPoint > 0 || hero.PvPWin1 + hero.PvPLose1 + hero.PvPWin3 + hero.PvPLose3 > 0)
					list.Add(hero);
			list.Sort((a, b) => b.PvPRankPoint != a.PvPRankPoint ? b.PvPRankPoint.CompareTo(a.PvPRankPoint) : a.Index.CompareTo(b.Index));
			return list;
		}

		/// <summary>
		/// This week's ranking as the rank list shows it.
		/// </summary>
		List<CPvpRanking> Ranking()
		{
			List<CPvpRanking> list = new List<CPvpRanking>();
			List<Hero> ranked = Ranked();
			for (int i = 0; i < ranked.Count; i++)
			{
				Hero other = ranked[i];
				CPvpRanking rank = new CPvpRanking();
				rank.m_heroIndex = other.Index;
				rank.m_job = other.Job;
				rank.m_jobLevel = other.JobLevel;
				rank.m_name = other.Name;
				rank.m_level = other.Level;
				rank.m_win = other.PvPWin1 + other.PvPWin3;
				rank.m_lose = other.PvPLose1 + other.PvPLose3;
				rank.m_win_straight = other.PvPWinStreak;
				rank.m_guild_name = GuildName(other);
				rank.m_guild_grade = string.Empty;
				rank.m_pvp_point = (int)other.PvPRankPoint;
				rank.m_rank = i + 1;
				rank.m_rank_percent = 100f * (i + 1) / ranked.Count;
				rank.m_templateID = other.TemplateID;
				rank.m_pvp_grade = other.PvPGrade;
				list.Add(rank);
			}
			return list;
		}

		/// <summary>
		/// A hero's place in an ended week's ranking, or null.
		/// </summary>
		CPvpRanking WeekRank(int week, Hero hero)
		{
			List<CPvpRanking> list;
			if (!State.PvPWeeks.TryGetValue(week, out list))
				return null;
			return list.Find(m => m.m_heroIndex == hero.Index);
		}

		/// <summary>
		/// The Table_PVP_RANK_REWARD row of a week's rank: the first whose pvp_Rank reaches it,
		/// or null.
		/// </summary>
		JObject RankReward(int rank)
		{
			JObject rows = State.Tables.Get("Table_PVP_RANK_REWARD");
			JObject found = null;
			if (rows == null || rank <= 0)
				return null;
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				JObject row = pair.Value as JObject;
				int reach = row == null ? 0 : IntOf(row, "pvp_Rank", 0);
				if (reach >= rank && (found == null || reach < IntOf(found, "pvp_Rank", 0)))
					found = row;
			}
			return found;
		}

		/// <summary>
		/// When the server's clock enters another week, the ended week's ranking is kept.
		/// </summary>
		void RollPvPWeek(DateTime now)
		{
			int week = State.Week(now);
			if (State.PvPWeek == week)
				return;
			if (State.PvPWeek != 0)
			{
				State.PvPWeeks[State.PvPWeek] = Ranking();
				// a new week's ranking starts from no points
				foreach (Hero hero in State.Heroes.Values)
					hero.PvPRankPoint = 0;
			}
			State.PvPWeek = week;
		}

		internal CPvPRankingInfo RankingInfo(Hero hero)
		{
			CPvPRankingInfo info = new CPvPRankingInfo();
			info.m_record_1_total = Record(hero.PvPWin1, hero.PvPLose1, hero.PvPWinStreak);
			info.m_record_3_total = Record(hero.PvPWin3, hero.PvPLose3, 0);
			info.m_record_1_curr = Record(hero.PvPWin1, hero.PvPLose1, hero.PvPWinStreak);
			info.m_record_3_curr = Record(hero.PvPWin3, hero.PvPLose3, 0);
			info.m_record_1_prev = Record(0, 0, 0);
			info.m_record_3_prev = Record(0, 0, 0);
			DateTime now = DateTime.Now;
			List<Hero> ranked = Ranked();
			info.m_curr_ranking = new CMyPvpInfo();
			info.m_curr_ranking.m_week = State.Week(now);
			info.m_curr_ranking.m_pvp_point = hero.PvPRankPoint;
			info.m_curr_ranking.m_end_week_time = State.SecondsToWeekEnd(now);
			info.m_curr_ranking.m_rank_state = PvpRankingState.ING;
			int rank = ranked.IndexOf(hero);
			info.m_curr_ranking.m_rank = rank + 1;
			info.m_curr_ranking.m_rank_percent = rank < 0 ? 0f : 100f * (rank + 1) / ranked.Count;
			// last week's place in the ranking kept when that week ended, and its reward
			info.m_prev_ranking = new CMyPvpInfo();
			info.m_prev_ranking.m_week = info.m_curr_ranking.m_week - 1;
			CPvpRanking prev = WeekRank(info.m_prev_ranking.m_week, hero);
			if (prev != null)
			{
				info.m_prev_ranking.m_pvp_point = prev.m_pvp_point;
				info.m_prev_ranking.m_rank = prev.m_rank;
				info.m_prev_ranking.m_rank_percent = prev.m_rank_percent;
			}
			info.m_prev_ranking.m_reward = hero.PvPRewardedWeeks.Contains(info.m_prev_ranking.m_week) ? PvpRankingRewardState.REWARD_END
				: prev != null && RankReward(prev.m_rank) != null ? PvpRankingRewardState.REWARD : PvpRankingRewardState.NONE;
			info.m_entry_count = hero.PvPEnterPoint;
			info.m_entry_count_max = PvPEnterPointMax;
			info.m_play_count = hero.PvPWin1 + hero.PvPLose1 + hero.PvPWin3 + hero.PvPLose3;
			return info;
		}

		static CPvPRankingInfo.CRecord Record(int win, int lose, int streak)
		{
			CPvPRankingInfo.CRecord record = new CPvPRankingInfo.CRecord();
			record.m_win = win;
			record.m_loose = lose;
			record.m_win_straight = streak;
			return record;
		}

		CPvP3_WaitingRoomHero RoomHero(WaitingRoom room, Hero hero)
		{
			CPvP3_WaitingRoomHero info = new CPvP3_WaitingRoomHero();
			info.m_index = hero.Index;
			info.m_template_id = hero.TemplateID;
			info.m_job = hero.Job;
			info.m_jobLevel = hero.JobLevel;
			info.m_level = hero.Level;
			info.m_win = hero.PvPWin3;
			info.m_loose = hero.PvPLose3;
			info.m_is_owner = room.Owner == hero.Index;
			info.m_is_shop_open = room.ShopOpen.Contains(hero.Index);
			info.m_is_inventory_open = room.InventoryOpen.Contains(hero.Index);
			info.m_is_ready = room.Ready.Contains(hero.Index);
			info.m_is_comeback = true;
			Session session = SessionOf(hero.Index);
			info.m_user_host_id = session == null ? HostID.HostID_None : session.Remote;
			return info;
		}

		CPvP3_WaitingRoomInfo RoomInfo(WaitingRoom room)
		{
			CPvP3_WaitingRoomInfo info = new CPvP3_WaitingRoomInfo();
			info.m_id = room.ID;
			info.m_title = room.Title;
			info.m_secret = room.Secret;
			foreach (long index in room.Slots)
			{
				Hero hero = State.FindHero(index);
				info.m_heroes.Add(hero == null ? new CPvP3_WaitingRoomHero() : RoomHero(room, hero));
			}
			return info;
		}

		void LeaveWaitingRoom(Hero hero)
		{
			WaitingRoom room;
			if (hero.PvP3WaitingRoom == 0 || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room))
			{
				hero.PvP3WaitingRoom = 0;
				return;
			}
			hero.PvP3WaitingRoom = 0;
			int slot = room.SlotOf(hero.Index);
			if (slot < 0)
				return;
			room.Slots[slot] = 0;
			room.Ready.Remove(hero.Index);
			room.ShopOpen.Remove(hero.Index);
			room.InventoryOpen.Remove(hero.Index);
			room.Matching = false;
			HostID[] others = Remotes(room, hero.Index);
			if (others.Length > 0)
				Proxy.NOTI_PvP3_WaitingRoomExit(others, r, slot, hero.Index);
			if (room.Count == 0)
			{
				State.WaitingRooms.Remove(room.ID);
				return;
			}
			if (room.Owner == hero.Index)
			{
				foreach (long index in room.Slots)
					if (index != 0)
					{
						room.Owner = index;
						room.Ready.Remove(index);
						break;
					}
				if (others.Length > 0)
					Proxy.NOTI_PvP3_WaitingRoomOwnerChange(others, r, room.SlotOf(room.Owner), room.Owner);
			}
		}

		PvP3_WaitingRoomEntranceResult Enter(Hero hero, WaitingRoom room, bool conditionCheck)
		{
			if (BelowPvPLevel(hero, ePVP_MODE_TYPE.TEAM_GAME))
				return PvP3_WaitingRoomEntranceResult.LESS_THAN_LIMITING_LEVEL;
			if (room.Matching)
				return PvP3_WaitingRoomEntranceResult.ALEADY_PLAYING;
			if (room.SlotOf(hero.Index) >= 0)
				return PvP3_WaitingRoomEntranceResult.OK;
			int slot = room.SlotOf(0);
			if (slot < 0)
				return PvP3_WaitingRoomEntranceResult.HAVE_NO_EMPTY_SLOT;
			if (conditionCheck)
				return PvP3_WaitingRoomEntranceResult.OK;
			if (hero.PvP3WaitingRoom != 0 && hero.PvP3WaitingRoom != room.ID)
				LeaveWaitingRoom(hero);
			room.Slots[slot] = hero.Index;
			hero.PvP3WaitingRoom = room.ID;
			if (room.Owner == 0 || room.SlotOf(room.Owner) < 0)
				room.Owner = hero.Index;
			HostID[] others = Remotes(room, hero.Index);
			if (others.Length > 0)
				Proxy.NOTI_PvP3_WaitingRoomEntrance(others, r, slot, RoomHero(room, hero), BattleInfo(hero), hero.PvPWin3, hero.PvPLose3);
			return PvP3_WaitingRoomEntranceResult.OK;
		}

		/// <summary>
		/// A room whose members are all ready starts matching.
		/// </summary>
		void CheckAllReady(WaitingRoom room)
		{
			if (room.Matching || room.Count == 0)
				return;
			foreach (long index in room.Slots)
				if (index != 0 && !room.Ready.Contains(index))
					return;
			room.Matching = true;
			room.MatchingSince = DateTime.Now;
			HostID[] all = Remotes(room, 0);
			if (all.Length > 0)
				Proxy.NOTI_PvP3_MatchingStart(all, r, PvP3_MatchingStartResult.OK);
		}

		/// <summary>
		/// Puts the members of a matched side in a new PvP room (room b null: a stand-in opposes
		/// room a) and tells each member its server, room, faction and opponents.
		/// </summary>
		void MatchRooms(WaitingRoom a, WaitingRoom b)
		{
			PvPRoom match = State.NewPvPRoom(PvpPlayType.PVP_3ON3);
			List<Hero> sideA = Members(a);
			List<Hero> sideB = b == null ? new List<Hero>() : Members(b);
			if (b == null && sideA.Count > 0)
			{
				Hero standIn = State.NewStandIn(sideA[0]);
				match.StandIns.Add(standIn.Index, standIn);
				sideB.Add(standIn);
			}
			foreach (Hero hero in sideA)
			{
				match.TeamA.Add(hero.Index);
				hero.PendingPvPRoom = match.ID;
			}
			foreach (Hero hero in sideB)
			{
				match.TeamB.Add(hero.Index);
				hero.PendingPvPRoom = match.ID;
			}
			TellMatch(a, match, PvPRoom.FactionA, sideB);
			if (b != null)
				TellMatch(b, match, PvPRoom.FactionB, sideA);
		}

		List<Hero> Members(WaitingRoom room)
		{
			List<Hero> list = new List<Hero>();
			foreach (long index in room.Slots)
			{
				Hero hero = State.FindHero(index);
				if (hero != null)
					list.Add(hero);
			}
			return list;
		}

		void TellMatch(WaitingRoom room, PvPRoom match, int faction, List<Hero> opponents)
		{
			List<CPvP_OpponentInfo> list = new List<CPvP_OpponentInfo>();
			foreach (Hero hero in opponents)
				list.Add(Opponent(hero, PvpPlayType.PVP_3ON3));
			room.Matching = false;
			room.Ready.Clear();
			HostID[] all = Remotes(room, 0);
			if (all.Length > 0)
				Proxy.NOTI_PvP3_MatchingResult(all, r, PvP3_MatchingResult.SUCCESS, PvPAddress, match.ID, faction, list);
		}

		/// <summary>
		/// Answers a 1:1 match on the link the hero asked on.
		/// </summary>
		void TellMatch(MatchEntry entry, PvP1_MatchingResult result, int roomID, int faction, CPvP_OpponentInfo opponent)
		{
			if (entry.OnPvPLink)
			{
				if (Server.PvP != null)
					Server.PvP.Proxy.RES_PvP1_MatchingResult(entry.Remote, r, result, (int)entry.Type, PvPAddress, roomID, faction, opponent ?? new CPvP_OpponentInfo());
			}
			else
				Proxy.RES_PvP1_MatchingResult(entry.Remote, r, result, (int)entry.Type, PvPAddress, roomID, faction, opponent ?? new CPvP_OpponentInfo());
		}

		/// <summary>
		/// Queues a hero for a 1:1 match; the answer to the request itself.
		/// </summary>
		internal PvP1_MatchingStartResult StartMatching(Hero hero, int type, HostID remote, bool onPvPLink)
		{
			if (type != (int)PvpPlayType.FRIENDLY && type != (int)PvpPlayType.PVP_1ON1)
				return PvP1_MatchingStartResult.INVALID_PVP_TYPE;
			PvpPlayType playType = (PvpPlayType)type;
			if (BelowPvPLevel(hero, ModeOf(playType)))
				return PvP1_MatchingStartResult.LESS_THAN_LIMITING_LEVEL;
			State.Matching.RemoveAll(m => m.Hero == hero.Index);
			MatchEntry entry = new MatchEntry();
			entry.Hero = hero.Index;
			entry.Type = playType;
			entry.Remote = remote;
			entry.OnPvPLink = onPvPLink;
			entry.Since = DateTime.Now;
			State.Matching.Add(entry);
			return PvP1_MatchingStartResult.OK;
		}

		internal PvP1_MatchingCancelResult CancelMatching(Hero hero)
		{
			return State.Matching.RemoveAll(m => m.Hero == hero.Index) > 0 ? PvP1_MatchingCancelResult.OK : PvP1_MatchingCancelResult.NOT_FOUND_MATCHING_DATA;
		}

		/// <summary>
		/// Pairs the heroes waiting for a 1:1 match (two of the same play type; one alone, after
		/// the wait, with a stand-in) and the 3:3 rooms that are matching.
		/// </summary>
		protected override void Tick(DateTime now)
		{
			ChargeActionPoints(now);
			RollPvPWeek(now);
			for (int i = 0; i < State.Matching.Count; i++)
			{
				MatchEntry a = State.Matching[i];
				Hero heroA = State.FindHero(a.Hero);
				if (heroA == null)
				{
					State.Matching.RemoveAt(i--);
					continue;
				}
				MatchEntry b = State.Matching.Find(m => m != a && m.Type == a.Type);
				Hero heroB = b == null ? null : State.FindHero(b.Hero);
				double waited = (now - a.Since).TotalSeconds;
				if (heroB == null && (StandInOpponentSeconds < 0 || waited < StandInOpponentSeconds))
				{
					if (waited >= MatchTimeoutSeconds)
					{
						State.Matching.RemoveAt(i--);
						TellMatch(a, PvP1_MatchingResult.TIME_OVER, 0, 0, null);
					}
					continue;
				}
				PvPRoom match = State.NewPvPRoom(a.Type);
				match.TeamA.Add(heroA.Index);
				heroA.PendingPvPRoom = match.ID;
				State.Matching.Remove(a);
				if (heroB != null)
				{
					State.Matching.Remove(b);
					match.TeamB.Add(heroB.Index);
					heroB.PendingPvPRoom = match.ID;
					TellMatch(b, PvP1_MatchingResult.SUCCESS, match.ID, PvPRoom.FactionB, Opponent(heroA, a.Type));
				}
				else
				{
					heroB = State.NewStandIn(heroA);
					match.StandIns.Add(heroB.Index, heroB);
					match.TeamB.Add(heroB.Index);
				}
				TellMatch(a, PvP1_MatchingResult.SUCCESS, match.ID, PvPRoom.FactionA, Opponent(heroB, a.Type));
				i = -1;
			}
			List<WaitingRoom> matching = new List<WaitingRoom>();
			foreach (WaitingRoom room in State.WaitingRooms.Values)
				if (room.Matching)
					matching.Add(room);
			while (matching.Count >= 2)
			{
				MatchRooms(matching[0], matching[1]);
				matching.RemoveRange(0, 2);
			}
			if (matching.Count == 1 && StandInOpponentSeconds >= 0 && (now - matching[0].MatchingSince).TotalSeconds >= StandInOpponentSeconds)
				MatchRooms(matching[0], null);
		}

		void BindModes()
		{
			Stub.REQ_RaidGroupList = (remote, ctx) =>
			{
				Got(remote, "REQ_RaidGroupList");
				return Proxy.RES_RaidGroupList(remote, r, RaidGroups());
			};

			Stub.REQ_RaidEnterConditionCheck = (remote, ctx, raid_id) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidEnterConditionCheck");
				if (hero == null)
					return Proxy.RES_RaidEnterConditionCheck(remote, r, RaidEnterConditionCheckResult.INVALID_RAID_ID);
				return Proxy.RES_RaidEnterConditionCheck(remote, r, RaidCondition(hero, raid_id));
			};

			// Rooms of that raid not yet fighting, from start_room_id on (secret ones too: the
			// list marks nothing, entering one is refused).
			Stub.REQ_RaidRoomList = (remote, ctx, raid_id, start_room_id, count) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidRoomList");
				List<CRoomSummInfo> list = new List<CRoomSummInfo>();
				if (hero == null || RaidRow(raid_id) == null)
					return Proxy.RES_RaidRoomList(remote, r, RaidRoomsListResult.INVALID_RAID_ID, list);
				RaidEnterConditionCheckResult condition = RaidCondition(hero, raid_id);
				if (condition == RaidEnterConditionCheckResult.NOT_LEVEL)
					return Proxy.RES_RaidRoomList(remote, r, RaidRoomsListResult.NOT_LEVEL, list);
				foreach (RaidRoom room in State.RaidRooms.Values)
				{
					if (room.RaidID != raid_id || room.Started || room.ID < start_room_id)
						continue;
					if (count > 0 && list.Count >= count)
						break;
					list.Add(RoomSumm(room));
				}
				return Proxy.RES_RaidRoomList(remote, r, RaidRoomsListResult.OK, list);
			};

			Stub.REQ_RaidMakeRoom = (remote, ctx, raid_id, roomTitle, bSecret) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidMakeRoom");
				if (hero == null)
					return Proxy.RES_RaidMakeRoom(remote, r, RaidMakeRoomResult.INVALID_ID, new NamedAddrPort(), 0);
				RaidEnterConditionCheckResult condition = RaidCondition(hero, raid_id);
				if (condition != RaidEnterConditionCheckResult.OK)
					return Proxy.RES_RaidMakeRoom(remote, r, (RaidMakeRoomResult)(int)condition, new NamedAddrPort(), 0);
				RaidRoom room = State.NewRaidRoom(raid_id, roomTitle, bSecret, hero.Index);
				hero.PendingRaidRoom = room.ID;
				return Proxy.RES_RaidMakeRoom(remote, r, RaidMakeRoomResult.OK, RaidAddress, room.ID);
			};

			// An invitation (raidInviteID) lets a hero into a secret room.
			Stub.REQ_RaidSelectRoomEnter = (remote, ctx, room_uid, raidInviteID, checkHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidSelectRoomEnter");
				RaidRoom room;
				if (hero == null || !State.RaidRooms.TryGetValue((int)room_uid, out room))
					return Proxy.RES_RaidSelectRoomEnter(remote, r, RaidSelectRoomEnterResult.NOT_FIND_RAID_ROOM, new NamedAddrPort(), 0);
				RaidEnterConditionCheckResult condition = RaidCondition(hero, room.RaidID);
				if (condition != RaidEnterConditionCheckResult.OK)
					return Proxy.RES_RaidSelectRoomEnter(remote, r, (RaidSelectRoomEnterResult)(int)condition, new NamedAddrPort(), 0);
				if (room.Started)
					return Proxy.RES_RaidSelectRoomEnter(remote, r, RaidSelectRoomEnterResult.ALEADY_PLAYING, new NamedAddrPort(), 0);
				if (room.SlotOf(hero.Index) < 0 && room.SlotOf(0) < 0)
					return Proxy.RES_RaidSelectRoomEnter(remote, r, RaidSelectRoomEnterResult.ALEADY_FULL_PLAYER, new NamedAddrPort(), 0);
				if (room.Secret && raidInviteID == 0 && room.SlotOf(hero.Index) < 0)
					return Proxy.RES_RaidSelectRoomEnter(remote, r, RaidSelectRoomEnterResult.SECRET_ROOM, new NamedAddrPort(), 0);
				hero.PendingRaidRoom = room.ID;
				return Proxy.RES_RaidSelectRoomEnter(remote, r, RaidSelectRoomEnterResult.OK, RaidAddress, room.ID);
			};

			// No result in this reply: an unknown room comes back as room 0.
			Stub.REQ_RaidRoomAddr = (remote, ctx, room_uid) =>
			{
				Got(remote, "REQ_RaidRoomAddr");
				bool known = State.RaidRooms.ContainsKey((int)room_uid);
				return Proxy.RES_RaidRoomAddr(remote, r, known ? RaidAddress : new NamedAddrPort(), known ? (int)room_uid : 0);
			};

			Stub.REQ_PvP1_Matching = (remote, ctx, type) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_Matching");
				if (hero == null)
					return Proxy.RES_PvP1_MatchingStart(remote, r, PvP1_MatchingStartResult.INVALID_PVP_TYPE);
				return Proxy.RES_PvP1_MatchingStart(remote, r, StartMatching(hero, type, remote, false));
			};

			Stub.REQ_PvP1_MatchingCancel = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_MatchingCancel");
				if (hero == null)
					return Proxy.RES_PvP1_MatchingCancel(remote, r, PvP1_MatchingCancelResult.NOT_FOUND_MATCHING_DATA);
				return Proxy.RES_PvP1_MatchingCancel(remote, r, CancelMatching(hero));
			};

			Stub.REQ_PvP3_WaitingRoomList = (remote, ctx, start_waiting_room_index, count, search_string) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomList");
				List<CPvP3_WaitingRoomInfo> list = new List<CPvP3_WaitingRoomInfo>();
				if (hero == null)
					return Proxy.RES_PvP3_WaitingRoomList(remote, r, PvP3_WaitingRoomListResult.INVALID_PVPINFO_DATA, list);
				if (BelowPvPLevel(hero, ePVP_MODE_TYPE.TEAM_GAME))
					return Proxy.RES_PvP3_WaitingRoomList(remote, r, PvP3_WaitingRoomListResult.LESS_THAN_LIMITING_LEVEL, list);
				foreach (WaitingRoom room in State.WaitingRooms.Values)
				{
					if (room.ID < start_waiting_room_index || (!string.IsNullOrEmpty(search_string) && room.Title.IndexOf(search_string, StringComparison.OrdinalIgnoreCase) < 0))
						continue;
					if (count > 0 && list.Count >= count)
						break;
					list.Add(RoomInfo(room));
				}
				return Proxy.RES_PvP3_WaitingRoomList(remote, r, PvP3_WaitingRoomListResult.OK, list);
			};

			// Makes the room and puts its maker in it: the client goes on to the room on the
			// entrance answer that follows, unasked.
			Stub.REQ_PvP3_WaitingRoomCreate = (remote, ctx, title, secret) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomCreate");
				if (hero == null)
					return Proxy.RES_PvP3_WaitingRoomCreate(remote, r, PvP3_WaitingRoomCreateResult.CANT_ROOM_CREATE, 0);
				if (BelowPvPLevel(hero, ePVP_MODE_TYPE.TEAM_GAME))
					return Proxy.RES_PvP3_WaitingRoomCreate(remote, r, PvP3_WaitingRoomCreateResult.LESS_THAN_LIMITING_LEVEL, 0);
				if (string.IsNullOrEmpty(title))
					return Proxy.RES_PvP3_WaitingRoomCreate(remote, r, PvP3_WaitingRoomCreateResult.LESS_THAN_TITLE_MIN_LENGTH, 0);
				if (title.Length > MaxRoomTitleLength)
					return Proxy.RES_PvP3_WaitingRoomCreate(remote, r, PvP3_WaitingRoomCreateResult.MORE_THAN_TITLE_MAX_LENGTH, 0);
				WaitingRoom room = State.NewWaitingRoom(title, secret);
				room.Owner = hero.Index;
				Proxy.RES_PvP3_WaitingRoomCreate(remote, r, PvP3_WaitingRoomCreateResult.OK, room.ID);
				PvP3_WaitingRoomEntranceResult entered = Enter(hero, room, false);
				return Proxy.RES_PvP3_WaitingRoomEntrance(remote, r, entered, false, RoomInfo(room), Heroes(room, true));
			};

			// A condition check (an invitation being accepted) answers without entering.
			Stub.REQ_PvP3_WaitingRoomEntrance = (remote, ctx, waiting_room_index, is_comeback, is_condition_check) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomEntrance");
				WaitingRoom room;
				if (hero == null || !State.WaitingRooms.TryGetValue(waiting_room_index, out room))
					return Proxy.RES_PvP3_WaitingRoomEntrance(remote, r, PvP3_WaitingRoomEntranceResult.INVALID_ROOM_ID, is_condition_check, new CPvP3_WaitingRoomInfo(), new List<CBattleHeroInfo>());
				PvP3_WaitingRoomEntranceResult result = Enter(hero, room, is_condition_check);
				return Proxy.RES_PvP3_WaitingRoomEntrance(remote, r, result, is_condition_check, RoomInfo(room), Heroes(room, true));
			};

			// The first open room with a free slot that is not matching; none: refused.
			Stub.REQ_PvP3_WaitingRoomEntranceQuick = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomEntranceQuick");
				WaitingRoom found = null;
				if (hero != null)
					foreach (WaitingRoom room in State.WaitingRooms.Values)
						if (!room.Secret && !room.Matching && room.SlotOf(0) >= 0)
						{
							found = room;
							break;
						}
				if (found == null)
					return Proxy.RES_PvP3_WaitingRoomEntrance(remote, r, PvP3_WaitingRoomEntranceResult.HAVE_NO_ROOMS, false, new CPvP3_WaitingRoomInfo(), new List<CBattleHeroInfo>());
				PvP3_WaitingRoomEntranceResult result = Enter(hero, found, false);
				return Proxy.RES_PvP3_WaitingRoomEntrance(remote, r, result, false, RoomInfo(found), Heroes(found, true));
			};

			Stub.REQ_PvP3_WaitingRoomExit = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomExit");
				if (hero == null)
					return Proxy.RES_PvP3_WaitingRoomExit(remote, r, PvP3_WaitingRoomExitResult.NOT_FOUND_HERO);
				if (hero.PvP3WaitingRoom == 0)
					return Proxy.RES_PvP3_WaitingRoomExit(remote, r, PvP3_WaitingRoomExitResult.INVALID_ROOM_ID);
				LeaveWaitingRoom(hero);
				return Proxy.RES_PvP3_WaitingRoomExit(remote, r, PvP3_WaitingRoomExitResult.OK);
			};

			// No reply of its own: every member (the sender too) gets the notice. Unreadying while
			// the room is matching (the matching popup's button) stops the matching and unreadies all.
			Stub.REQ_PvP3_WaitingRoomReady = (remote, ctx, ready) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomReady");
				WaitingRoom room;
				if (hero == null || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room) || (room.Matching && ready))
					return true;
				if (ready)
					room.Ready.Add(hero.Index);
				else
					room.Ready.Remove(hero.Index);
				Proxy.NOTI_PvP3_WaitingRoomReady(Remotes(room, 0), r, room.SlotOf(hero.Index), hero.Index, ready);
				if (room.Matching)
				{
					room.Matching = false;
					room.Ready.Clear();
					Proxy.NOTI_PvP3_MatchingResult(Remotes(room, 0), r, PvP3_MatchingResult.USER_CANCEL, new NamedAddrPort(), 0, 0, new List<CPvP_OpponentInfo>());
				}
				CheckAllReady(room);
				return true;
			};

			Stub.REQ_PvP3_WaitingRoomSecretChange = (remote, ctx, secret) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomSecretChange");
				WaitingRoom room;
				if (hero == null || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room))
					return Proxy.RES_PvP3_WaitingRoomSecretChange(remote, r, PvP3_WaitingRoomSecretChangeResult.INVALID_ROOM_ID);
				if (room.Owner != hero.Index)
					return Proxy.RES_PvP3_WaitingRoomSecretChange(remote, r, PvP3_WaitingRoomSecretChangeResult.NOT_OWNER);
				room.Secret = secret;
				Proxy.RES_PvP3_WaitingRoomSecretChange(remote, r, PvP3_WaitingRoomSecretChangeResult.OK);
				return Proxy.NOTI_PvP3_WaitingRoomSecretChange(Remotes(room, 0), r, secret);
			};

			Stub.REQ_PvP3_WaitingRoomInventoryOpen = (remote, ctx, open) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomInventoryOpen");
				WaitingRoom room;
				if (hero == null || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room))
					return true;
				if (open)
					room.InventoryOpen.Add(hero.Index);
				else
					room.InventoryOpen.Remove(hero.Index);
				return Proxy.NOTI_PvP3_WaitingRoomInventoryOpen(Remotes(room, 0), r, room.SlotOf(hero.Index), hero.Index, open);
			};

			Stub.REQ_PvP3_WaitingRoomShopOpen = (remote, ctx, open) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomShopOpen");
				WaitingRoom room;
				if (hero == null || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room))
					return true;
				if (open)
					room.ShopOpen.Add(hero.Index);
				else
					room.ShopOpen.Remove(hero.Index);
				return Proxy.NOTI_PvP3_WaitingRoomShopOpen(Remotes(room, 0), r, room.SlotOf(hero.Index), hero.Index, open);
			};

			Stub.REQ_PvP_MyRankingInfo = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP_MyRankingInfo");
				return Proxy.RES_PvP_MyRankingInfo(remote, r, hero == null ? new CPvPRankingInfo() : RankingInfo(hero));
			};

			// This week's ranking, or an ended week's as it was kept (a week not kept is empty).
			Stub.REQ_PvpRankingList = (remote, ctx, accountIndex, heroIndex, week) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvpRankingList");
				List<CPvpRanking> list = new List<CPvpRanking>();
				if (hero == null)
					return Proxy.RES_PvpRankingList(remote, r, PvpRankingListResult.INVALID_HERO, week, list);
				int now = State.Week(DateTime.Now);
				if (week > now)
					return Proxy.RES_PvpRankingList(remote, r, PvpRankingListResult.INVALID_WEEK, week, list);
				if (week != now && week != 0)
					return Proxy.RES_PvpRankingList(remote, r, PvpRankingListResult.OK, week, State.PvPWeeks.TryGetValue(week, out list) ? list : new List<CPvpRanking>());
				return Proxy.RES_PvpRankingList(remote, r, PvpRankingListResult.OK, week, Ranking());
			};

			// Only last week's reward can be taken, once: its rank's Table_PVP_RANK_REWARD row
			// (a hero ranked below every row has nothing to take).
			Stub.REQ_PvpRankingReward = (remote, ctx, accountIndex, heroIndex, week) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvpRankingReward");
				if (hero == null)
					return Proxy.RES_PvpRankingReward(remote, r, PvpRankingRewardResult.INVALID_HERO, week, new CRewardList());
				if (week != State.Week(DateTime.Now) - 1)
					return Proxy.RES_PvpRankingReward(remote, r, PvpRankingRewardResult.INVALID_WEEK, week, Rewards(hero, RewardRoute.Fail));
				if (hero.PvPRewardedWeeks.Contains(week))
					return Proxy.RES_PvpRankingReward(remote, r, PvpRankingRewardResult.ALREADY_GET, week, Rewards(hero, RewardRoute.Fail));
				CPvpRanking rank = WeekRank(week, hero);
				JObject row = rank == null ? null : RankReward(rank.m_rank);
				if (row == null)
					return Proxy.RES_PvpRankingReward(remote, r, PvpRankingRewardResult.NOT_REWARD, week, Rewards(hero, RewardRoute.Fail));
				hero.PvPRewardedWeeks.Add(week);
				List<CRewardData> got = new List<CRewardData>();
				for (int i = 1; row["reward_Type_" + i] != null; i++)
					got.AddRange(Give(hero, RewardRoute.Fail, Tables.EnumOf(row["reward_Type_" + i], eREWARD_TYPE.NONE), 0, IntOf(row, "reward_Count_" + i, 0)).m_lstReward);
				CRewardList list = Rewards(hero, RewardRoute.Fail);
				list.m_lstReward.AddRange(got);
				return Proxy.RES_PvpRankingReward(remote, r, PvpRankingRewardResult.OK, week, list);
			};

			Stub.REQ_CDungeonEntrance = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_CDungeonEntrance");
				if (hero == null)
					return Proxy.RES_CDungeonEntrance(remote, r, CDungeon.Entrance.Result.FAIL_INVALID_HERO, new NamedAddrPort(), 0);
				CollectRoom room = State.QuickCollectRoom();
				if (room == null)
					return Proxy.RES_CDungeonEntrance(remote, r, CDungeon.Entrance.Result.NO_ROOM_AVAILABLE, new NamedAddrPort(), 0);
				hero.PendingCollectRoom = room.ID;
				return Proxy.RES_CDungeonEntrance(remote, r, CDungeon.Entrance.Result.SUCCESS, CollectAddress, room.ID);
			};
		}

		/// <summary>
		/// A move to the Raid, PvP or Collect service needs the room a request above handed out.
		/// </summary>
		bool MayMoveTo(Hero hero, ServerMode mode)
		{
			switch (mode)
			{
				case ServerMode.ServerMode_Raid: return hero != null && hero.PendingRaidRoom != 0;
				case ServerMode.ServerMode_PvP: return hero != null && hero.PendingPvPRoom != 0;
				case ServerMode.ServerMode_CDungeon: return hero != null && hero.PendingCollectRoom != 0;
			}
			return true;
		}
	}
}
