// Game server stand-in: the PvP service (credential check, hero info, the match room: enter, loading, start, its clock and result, leaving, rematch; chat, shop, the way back to town).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's PvP_C2S.Stub, answers through PvP_S2C.Proxy. The hero comes with the
	/// match the town's matching made (BattleService: REQ_PvP1_Matching, the 3:3 rooms):
	/// REQ_PvP_CredentialCheck → REQ_PvP_HeroInfo → REQ_PvP_EnterRoom (the two sides, faction 3
	/// and 4, as far as they have entered; the others get NOTI_PvP_EnterHero) → REQ_PvP_EndLoading
	/// (when every player has loaded: NOTI_PvP_StartSync 0, NOTI_PlayTimeSync with the match's
	/// seconds, and the match clock starts).
	///
	/// The client never reports its hits (REQ_PvP_SkillUse is unsent); the server works out a
	/// match's fight from where the heroes stand and their level rows (PvPService.Fight): a hero
	/// brought to 0 HP dies; in 1:1 its side loses at once, in 3:3 it revives and its killer scores
	/// battle points. When the clock runs out the side with more battle points wins (even: no
	/// winner), and a player who leaves first (REQ_PvP_OutRoom, a dropped link) loses to the other
	/// side. The end is pushed as NOTI_PvP1_RewardResult_F
	/// (friendly), NOTI_PvP1_RewardResult_I (ranked 1:1) or NOTI_PvP3_RewardResult_T (3:3), with
	/// the records, rank points (Table_PVP_INFO win/lose_Reward_Point), PvP EXP (play_Grade_Point
	/// and win/lose_Grade_Point) and gold (pvp_Reward_Gold) it gives. A stand-in opponent (see
	/// BattleService) fills its side: it never walks or leaves, hits back by the fight's rule, and
	/// turns down a rematch.
	/// </summary>
	public partial class PvPService : Service
	{
		public readonly PvP_C2S.Stub Stub = new PvP_C2S.Stub();
		public readonly PvP_S2C.Proxy Proxy = new PvP_S2C.Proxy();

		/// <summary>
		/// The match's length in seconds; 0 takes Table_PVP_INFO playtime (minutes and seconds
		/// as mss), or 180 without it.
		/// </summary>
		public int PlayTimeSeconds = 0;
		/// <summary>
		/// How long the client shows the result before it closes (ms, as the client reads it).
		/// </summary>
		public uint ResultCloseMs = 10000;

		static readonly RmiContext r = RmiContext.ReliableSend;

		public PvPService(ServerState state) : base("PvP", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			Bind();
		}

		PvPRoom RoomOf(Hero hero)
		{
			PvPRoom room;
			if (hero == null || hero.PendingPvPRoom == 0 || !State.PvPRooms.TryGetValue(hero.PendingPvPRoom, out room) || !room.Has(hero.Index))
				return null;
			return room;
		}

		Hero HeroIn(PvPRoom room, long index)
		{
			Hero hero;
			if (room.StandIns.TryGetValue(index, out hero))
				return hero;
			return State.FindHero(index);
		}

		HostID[] Remotes(PvPRoom room, long except, bool enteredOnly)
		{
			List<HostID> list = new List<HostID>();
			foreach (long index in room.All)
			{
				if (index == except || (enteredOnly && !room.Entered.Contains(index)))
					continue;
				Session session = SessionOf(index);
				if (session != null && session.Hero != null && session.Hero.PendingPvPRoom == room.ID)
					list.Add(session.Remote);
			}
			return list.ToArray();
		}

		CBattleHeroInfo Info(PvPRoom room, Hero hero)
		{
			CBattleHeroInfo info = Battle.BattleInfo(hero);
			info.m_faction = room.FactionOf(hero.Index);
			return info;
		}

		/// <summary>
		/// The heroes of a side that the entering player is shown: the entered players and the
		/// stand-ins.
		/// </summary>
		List<CBattleHeroInfo> Side(PvPRoom room, List<long> team)
		{
			List<CBattleHeroInfo> list = new List<CBattleHeroInfo>();
			foreach (long index in team)
				if (room.Entered.Contains(index) || room.StandIns.ContainsKey(index))
				{
					Hero hero = HeroIn(room, index);
					if (hero != null)
						list.Add(Info(room, hero));
				}
			return list;
		}

		int PlayTime(PvPRoom room)
		{
			if (PlayTimeSeconds > 0)
				return PlayTimeSeconds;
			int playtime = BattleService.IntOf(Battle.PvPInfo(BattleService.ModeOf(room.Type)), "playtime", 0);
			return playtime > 0 ? playtime / 100 * 60 + playtime % 100 : 180;
		}

		void CheckAllLoaded(PvPRoom room)
		{
			if (room.Started)
				return;
			foreach (long index in room.All)
				if (!room.StandIns.ContainsKey(index) && !room.Loaded.Contains(index))
					return;
			room.Started = true;
			room.EndAt = DateTime.Now.AddSeconds(PlayTime(room));
			HostID[] all = Remotes(room, 0, true);
			if (all.Length > 0)
			{
				Proxy.NOTI_PvP_StartSync(all, r, 0);
				Proxy.NOTI_PlayTimeSync(all, r, (uint)PlayTime(room));
			}
		}

		/// <summary>
		/// Ends a match: winner 0 none (time out), else the side (3 or 4) that wins. Each player
		/// still in the room gets its result.
		/// </summary>
		void End(PvPRoom room, int winner)
		{
			if (room.Ended)
				return;
			room.Ended = true;
			JObject info = Battle.PvPInfo(BattleService.ModeOf(room.Type));
			foreach (long index in room.All)
			{
				Hero hero = State.FindHero(index);
				if (hero == null || room.StandIns.ContainsKey(index))
					continue;
				bool win = winner != 0 && room.FactionOf(index) == winner;
				bool lose = winner != 0 && !win;
				CPvpResultPlayer result = new CPvpResultPlayer();
				result.m_result = PvpPlayResult.OK;
				result.m_accoountIndex = hero.AccountIndex;
				result.m_heroIndex = hero.Index;
				result.m_win = win ? 1 : 0;
				result.m_last_winning_streak_count = hero.PvPWinStreak;
				if (room.Type != PvpPlayType.FRIENDLY)
				{
					long point = win ? BattleService.IntOf(info, "win_Reward_Point", 0) : lose ? BattleService.IntOf(info, "lose_Reward_Point", 0) : 0;
					long gold = win ? BattleService.IntOf(info, "pvp_Reward_Gold", 0) : 0;
					// the match's entry: play_Need_Point PvP tickets, or free_Cash_Cost gems without them
					if (hero.PvPEnterPoint >= BattleService.IntOf(info, "play_Need_Point", 0))
						hero.PvPEnterPoint -= BattleService.IntOf(info, "play_Need_Point", 0);
					else
						hero.Cash -= BattleService.IntOf(info, "free_Cash_Cost", 0);
					if (room.Type == PvpPlayType.PVP_3ON3)
					{
						hero.PvPWin3 += win ? 1 : 0;
						hero.PvPLose3 += lose ? 1 : 0;
					}
					else
					{
						hero.PvPWin1 += win ? 1 : 0;
						hero.PvPLose1 += lose ? 1 : 0;
					}
					hero.PvPWinStreak = win ? hero.PvPWinStreak + 1 : lose ? 0 : hero.PvPWinStreak;
					hero.PvPRankPoint = Math.Max(0, hero.PvPRankPoint + point);
					hero.PvPExp += BattleService.IntOf(info, "play_Grade_Point", 0) + (win ? BattleService.IntOf(info, "win_Grade_Point", 0) : lose ? BattleService.IntOf(info, "lose_Grade_Point", 0) : 0);
					hero.Gold += gold;
					result.m_gold = gold;
					result.m_point = point;
				}
				result.m_win_count = room.Type == PvpPlayType.PVP_3ON3 ? hero.PvPWin3 : hero.PvPWin1;
				result.m_loose_count = room.Type == PvpPlayType.PVP_3ON3 ? hero.PvPLose3 : hero.PvPLose1;
				result.m_winning_streak_count = hero.PvPWinStreak;
				result.m_gold_current = hero.Gold;
				result.m_point_total = hero.PvPRankPoint;
				result.m_cash_current = hero.Cash;
				result.m_entry_count = hero.PvPEnterPoint;
				Session session = SessionOf(index);
				if (session == null || hero.PendingPvPRoom != room.ID)
					continue;
				if (room.Type == PvpPlayType.FRIENDLY)
					Proxy.NOTI_PvP1_RewardResult_F(session.Remote, r, win, ResultCloseMs);
				else if (room.Type == PvpPlayType.PVP_1ON1)
					Proxy.NOTI_PvP1_RewardResult_I(session.Remote, r, result, ResultCloseMs);
				else
					Proxy.NOTI_PvP3_RewardResult_T(session.Remote, r, result, ResultCloseMs);
			}
		}

		/// <summary>
		/// A player leaves its match: the others are told; a match still running is lost by the
		/// leaver's side when no one of it is left.
		/// </summary>
		void Leave(Hero hero)
		{
			PvPRoom room = RoomOf(hero);
			if (room == null)
			{
				hero.PendingPvPRoom = 0;
				return;
			}
			int faction = room.FactionOf(hero.Index);
			HostID[] others = Remotes(room, hero.Index, true);
			room.Entered.Remove(hero.Index);
			room.Loaded.Remove(hero.Index);
			if (room.PlayAgainFrom == hero.Index)
				room.PlayAgainFrom = 0;
			hero.PendingPvPRoom = 0;
			if (others.Length > 0)
				Proxy.NOTI_PvP_OutHero(others, r, hero.Index);
			if (room.Started && !room.Ended)
			{
				bool sideLeft = false;
				foreach (long index in faction == PvPRoom.FactionA ? room.TeamA : room.TeamB)
				{
					Hero mate = State.FindHero(index);
					if (mate != null && mate.PendingPvPRoom == room.ID && SessionOf(index) != null)
						sideLeft = true;
				}
				// The leaver's record counts the loss too; only those still in get the result.
				if (!sideLeft)
					End(room, faction == PvPRoom.FactionA ? PvPRoom.FactionB : PvPRoom.FactionA);
			}
			if (Remotes(room, 0, false).Length == 0)
				State.PvPRooms.Remove(room.ID);
		}

		protected override void OnLeave(HostID remote, ErrorInfo info)
		{
			Session session = Get(remote);
			if (session != null && session.Hero != null)
			{
				State.Matching.RemoveAll(m => m.Hero == session.Hero.Index && m.OnPvPLink);
				if (RoomOf(session.Hero) != null)
					Leave(session.Hero);
			}
			base.OnLeave(remote, info);
		}

		protected override void Tick(DateTime now)
		{
			List<PvPRoom> due = new List<PvPRoom>();
			foreach (PvPRoom room in State.PvPRooms.Values)
				if (room.Started && !room.Ended && now >= room.EndAt)
					due.Add(room);
			foreach (PvPRoom room in due)
				End(room, Leader(room));
			FightTick(now);
		}

		void Bind()
		{
			Stub.REQ_PvP_CredentialCheck = (remote, ctx, account_index, credential) =>
			{
				if (!CheckIn(remote, "REQ_PvP_CredentialCheck", account_index, credential))
					return Proxy.RES_PvP_CredentialCheck(remote, r, AccountAuth.InvalidCredential);
				return Proxy.RES_PvP_CredentialCheck(remote, r, AccountAuth.OK);
			};

			// A reconnect into a running match is not kept: the client goes back to town.
			Stub.REQ_PvP_ReconnectUser = (remote, ctx, account_index, credential, dst_host_id) =>
			{
				Got(remote, "REQ_PvP_ReconnectUser");
				return Proxy.RES_PvP_ReconnectUser(remote, r, account_index, credential, ReconnectResult.Not_Reconnect, new CMyBattleHeroInfo(), 0, 0, 0,
					new List<CPvP_ReconnInfoHeroes>(), new List<CPvP_ReconnInfoHeroes>(), new List<CPvP_ReconnInfoBullets>(), new CPvPRankingInfo());
			};

			Stub.REQ_PvP_HeroInfo = (remote, ctx, account_index, credential) =>
			{
				Session session = Got(remote, "REQ_PvP_HeroInfo");
				if (session.Hero == null || State.CheckCredential(account_index, credential) == null)
					return Proxy.RES_PvP_HeroInfo(remote, r, HeroLoad.NoCache, new CMyBattleHeroInfo());
				CMyBattleHeroInfo info = Convert.ToMyBattleHeroInfo(session.Hero, new CShortGuildInfo());
				PvPRoom room = RoomOf(session.Hero);
				if (room != null)
					info.m_faction = room.FactionOf(session.Hero.Index);
				return Proxy.RES_PvP_HeroInfo(remote, r, HeroLoad.OK, info);
			};

			// Only the match the town's matching made.
			Stub.REQ_PvP_EnterRoom = (remote, ctx, room_id) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP_EnterRoom");
				PvPRoom room;
				if (hero == null || !State.PvPRooms.TryGetValue(room_id, out room))
					return Proxy.RES_PvP_EnterRoom(remote, r, PvP_EnterRoomResult.INVALID_ROOM_ID, new List<CBattleHeroInfo>(), new List<CBattleHeroInfo>());
				if (!room.Has(hero.Index) || hero.PendingPvPRoom != room_id)
					return Proxy.RES_PvP_EnterRoom(remote, r, PvP_EnterRoomResult.INVALID_MEMBER, new List<CBattleHeroInfo>(), new List<CBattleHeroInfo>());
				if (room.Ended)
					return Proxy.RES_PvP_EnterRoom(remote, r, PvP_EnterRoomResult.ALREADY_PLAYING, new List<CBattleHeroInfo>(), new List<CBattleHeroInfo>());
				State.Matching.RemoveAll(m => m.Hero == hero.Index);
				Place(room, hero);
				foreach (Hero standIn in room.StandIns.Values)
					Place(room, standIn);
				HostID[] others = Remotes(room, hero.Index, true);
				room.Entered.Add(hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_PvP_EnterHero(others, r, Info(room, hero), room.FactionOf(hero.Index));
				return Proxy.RES_PvP_EnterRoom(remote, r, PvP_EnterRoomResult.OK, Side(room, room.TeamA), Side(room, room.TeamB));
			};

			Stub.REQ_PvP_EndLoading = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP_EndLoading");
				PvPRoom room = RoomOf(hero);
				if (room == null)
					return true;
				room.Loaded.Add(hero.Index);
				CheckAllLoaded(room);
				return true;
			};

			Stub.REQ_PVP_ReconnectLoadingComplete = (remote, ctx) =>
			{
				Got(remote, "REQ_PVP_ReconnectLoadingComplete");
				return true;
			};

			Stub.REQ_PvP_HeroMove = (remote, ctx, stop, current_pos, next_pos, ratation, velocity) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP_HeroMove");
				PvPRoom room = RoomOf(hero);
				if (room == null)
					return true;
				// where the hero is (a running hero's next_pos lies a step ahead: it would be in
				// reach before it is, and out of it again once it stops)
				hero.Position = current_pos;
				hero.Dir = ratation;
				// the match's heroes, the mover too: its sender checks each move's echo
				Proxy.NOTI_PvP_HeroMove(Remotes(room, 0, true), r, hero.Index, stop, current_pos, next_pos, ratation, velocity);
				return true;
			};

			Stub.REQ_PvP_OutRoom = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP_OutRoom");
				if (RoomOf(hero) == null)
					return Proxy.RES_PvP_OutRoom(remote, r, OutRoom.NoId);
				Leave(hero);
				return Proxy.RES_PvP_OutRoom(remote, r, OutRoom.OK);
			};

			// A rematch of an ended 1:1: the opponent is asked (a stand-in turns it down).
			Stub.REQ_PvP1_PlayAgainRequest = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_PlayAgainRequest");
				PvPRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_PvP1_PlayAgainRequest(remote, r, PvP1_PlayAgainRequestResult.NOT_FOUND_REQUESTER_INFO);
				if (room.Type == PvpPlayType.PVP_3ON3)
					return Proxy.RES_PvP1_PlayAgainRequest(remote, r, PvP1_PlayAgainRequestResult.NOT_1on1_PLAY);
				long opponent = room.FactionOf(hero.Index) == PvPRoom.FactionA ? (room.TeamB.Count > 0 ? room.TeamB[0] : 0) : (room.TeamA.Count > 0 ? room.TeamA[0] : 0);
				if (room.StandIns.ContainsKey(opponent))
				{
					Proxy.RES_PvP1_PlayAgainRequest(remote, r, PvP1_PlayAgainRequestResult.OK);
					return Proxy.NOTI_PVP1_PlayAgainResponse(remote, r, false);
				}
				Session other = SessionOf(opponent);
				Hero opponentHero = State.FindHero(opponent);
				if (other == null || opponentHero == null || opponentHero.PendingPvPRoom != room.ID)
					return Proxy.RES_PvP1_PlayAgainRequest(remote, r, PvP1_PlayAgainRequestResult.NOT_FOUND_OPPONENT_INFO);
				room.PlayAgainFrom = hero.Index;
				Proxy.RES_PvP1_PlayAgainRequest(remote, r, PvP1_PlayAgainRequestResult.OK);
				return Proxy.NOTI_PvP1_PlayAgainRequest(other.Remote, r);
			};

			Stub.REQ_PvP1_PlayAgainRequestCancel = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_PlayAgainRequestCancel");
				PvPRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_PvP1_PlayAgainRequestCancel(remote, r, PvP1_PlayAgainRequestCancelResult.NOT_FOUND_REQUESTER_INFO);
				if (room.PlayAgainFrom != hero.Index)
					return Proxy.RES_PvP1_PlayAgainRequestCancel(remote, r, PvP1_PlayAgainRequestCancelResult.NOT_REQUESTER);
				room.PlayAgainFrom = 0;
				HostID[] others = Remotes(room, hero.Index, true);
				if (others.Length > 0)
					Proxy.NOTI_PvP1_PlayAgainRequestCancel(others, r);
				return Proxy.RES_PvP1_PlayAgainRequestCancel(remote, r, PvP1_PlayAgainRequestCancelResult.OK);
			};

			// The asked player's answer; a yes starts the same match again (NOTI_PvP1_Restart).
			Stub.REQ_PvP1_PlayAgainResponse = (remote, ctx, yes) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_PlayAgainResponse");
				PvPRoom room = RoomOf(hero);
				if (room == null || room.PlayAgainFrom == 0 || room.PlayAgainFrom == hero.Index)
					return true;
				Hero asker = State.FindHero(room.PlayAgainFrom);
				Session askerSession = SessionOf(room.PlayAgainFrom);
				room.PlayAgainFrom = 0;
				if (askerSession != null)
					Proxy.NOTI_PVP1_PlayAgainResponse(askerSession.Remote, r, yes);
				if (!yes || asker == null || askerSession == null)
					return true;
				room.Ended = false;
				room.Started = false;
				room.Loaded.Clear();
				Proxy.NOTI_PvP1_Restart(remote, r, Convert.ToMyBattleHeroInfo(hero, new CShortGuildInfo()), Battle.Opponent(asker, room.Type));
				return Proxy.NOTI_PvP1_Restart(askerSession.Remote, r, Convert.ToMyBattleHeroInfo(asker, new CShortGuildInfo()), Battle.Opponent(hero, room.Type));
			};

			// "Find another opponent" from the result screen: the same matching as the town's,
			// answered on this link.
			Stub.REQ_PvP1_Matching = (remote, ctx, type) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_Matching");
				if (hero == null)
					return Proxy.RES_PvP1_MatchingStart(remote, r, PvP1_MatchingStartResult.INVALID_PVP_TYPE);
				return Proxy.RES_PvP1_MatchingStart(remote, r, Battle.StartMatching(hero, type, remote, true));
			};

			Stub.REQ_PvP1_MatchingCancel = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP1_MatchingCancel");
				if (hero == null)
					return Proxy.RES_PvP1_MatchingCancel(remote, r, PvP1_MatchingCancelResult.NOT_FOUND_MATCHING_DATA);
				return Proxy.RES_PvP1_MatchingCancel(remote, r, Battle.CancelMatching(hero));
			};

			Stub.REQ_PvP_TownServerAddress = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_PvP_TownServerAddress");
				if (session.Hero == null)
					return Proxy.RES_PvP_TownServerAddress(remote, r, ReqTownServer.None, new NamedAddrPort());
				return Proxy.RES_PvP_TownServerAddress(remote, r, ReqTownServer.OK, AddressOf(Server.BattlePort));
			};

			// Back to town (6), or to a new match on this service (9) once the matching gave one.
			Stub.REQ_Move_Server = (remote, ctx, account_index, target_server_mode) =>
			{
				Session session = Got(remote, "REQ_Move_Server");
				bool ok = session.Account != null && session.Account.Index == account_index && session.Hero != null;
				if (target_server_mode == ServerMode.ServerMode_PvP)
				{
					PvPRoom next;
					ok = ok && State.PvPRooms.TryGetValue(session.Hero.PendingPvPRoom, out next) && !next.Entered.Contains(session.Hero.Index);
				}
				else if (target_server_mode != ServerMode.ServerMode_Battle)
					ok = false;
				if (ok && target_server_mode == ServerMode.ServerMode_Battle && RoomOf(session.Hero) != null)
					Leave(session.Hero);
				// This link is done: its drop must not touch the match the hero goes to.
				if (ok)
					session.Hero = null;
				return Proxy.RES_PvP_Move_Server(remote, r, ok ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE, account_index, (int)target_server_mode);
			};

			Stub.REQ_GetShopInfoList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetShopInfoList");
				if (hero == null)
					return Proxy.RES_GetShopInfoList(remote, r, accountIndex, ShopInfoListResult.INVALID_HERO_INDEX, new List<CShopInfo>());
				return Proxy.RES_GetShopInfoList(remote, r, accountIndex, ShopInfoListResult.OK, Battle.ShopList());
			};

			Stub.REQ_GetShopInfoByBilling = (remote, ctx, marketType) =>
			{
				Got(remote, "REQ_GetShopInfoByBilling");
				return Proxy.RES_GetShopInfoByBilling(remote, r, Battle.ShopList().FindAll(s => s.m_priceType == (int)ePRICE_TYPE.MONEY));
			};

			Stub.REQ_BuyShopItem = (remote, ctx, accountIndex, heroIndex, shopTemplateID, marketType, marketOrderID, marketPackageName, marketProductID, marketPurchaseTime, marketPurchaseToken) =>
			{
				Hero hero = HeroOf(remote, "REQ_BuyShopItem");
				CShopBuyInfo info = new CShopBuyInfo();
				info.m_shopIndex = shopTemplateID;
				if (hero == null)
					return Proxy.RES_BuyShopItem(remote, r, accountIndex, heroIndex, ShopBuyResult.INVALID_ACCOUNT_INDEX, info);
				ShopBuyResult result = Battle.Buy(hero, shopTemplateID, info);
				return Proxy.RES_BuyShopItem(remote, r, accountIndex, heroIndex, result, BattleService.Bought(hero, info));
			};

			// Chat goes to the match.
			Stub.REQ_Chat = (remote, ctx, chat_type, text) =>
			{
				Hero hero = HeroOf(remote, "REQ_Chat");
				if (hero == null)
					return true;
				PvPRoom room = RoomOf(hero);
				CHeroIndex from = new CHeroIndex();
				from.m_heroIndex = hero.Index;
				from.m_name = hero.Name;
				HostID[] to = room == null ? new HostID[] { remote } : Remotes(room, 0, true);
				return Proxy.RES_ChatAll(to, r, from, chat_type, text);
			};

			Stub.REQ_Wisper = (remote, ctx, to_heroName, msg) =>
			{
				ChatInfo info = new ChatInfo();
				WisperResult result = Wisper(remote, to_heroName, info, to => Proxy.NOTI_Wisper(to, r, info, msg));
				return Proxy.RES_Wisper(remote, r, result, info, msg);
			};

			Stub.REQ_OtherHeroBlockList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroBlockList");
				if (hero == null)
					return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.UNKNOWN_ERROR, new List<CUserOtherHeroBlock>(), 0);
				return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.OK, Battle.BlockList(hero), 0);
			};
		}
	}
}
