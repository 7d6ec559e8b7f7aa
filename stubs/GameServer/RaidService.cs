// Game server stand-in: the Raid service (credential check, hero info, the raid room: enter, ready, start, loading, exit; friends, chat, the way back to town).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's RAID_C2S.Stub, answers through RAID_S2C.Proxy. The hero comes with
	/// the room the town handed out (REQ_RaidMakeRoom / REQ_RaidSelectRoomEnter): REQ_CredentialCheck
	/// → REQ_HeroInfo → REQ_EnterRoom (its slot; the room's owner follows, NOTI_RaidRoomOwnerChange),
	/// REQ_RaidReady / REQ_RaidReadyCancel from the others, REQ_RaidStart from the owner once all
	/// are ready, REQ_EndLoading from each (when all have loaded, every hero gets
	/// NOTI_OtherHeroes and NOTI_RaidStartSync 0), REQ_RaidExit / REQ_OutRoom, then
	/// REQ_TownServerAddress and REQ_Move_Server back to Battle. The fight is run by the plain
	/// rule in RaidService.Fight.cs.
	/// </summary>
	public partial class RaidService : Service
	{
		public readonly RAID_C2S.Stub Stub = new RAID_C2S.Stub();
		public readonly RAID_S2C.Proxy Proxy = new RAID_S2C.Proxy();

		static readonly RmiContext r = RmiContext.ReliableSend;

		public RaidService(ServerState state) : base("Raid", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			Bind();
		}

		RaidRoom RoomOf(Hero hero)
		{
			RaidRoom room;
			if (hero == null || hero.PendingRaidRoom == 0 || !State.RaidRooms.TryGetValue(hero.PendingRaidRoom, out room) || room.SlotOf(hero.Index) < 0)
				return null;
			return room;
		}

		/// <summary>
		/// Takes a hero out of its room: the others are told, an owner who leaves hands the room
		/// to the next hero, an empty room is closed.
		/// </summary>
		void Leave(Hero hero)
		{
			RaidRoom room = RoomOf(hero);
			hero.PendingRaidRoom = 0;
			if (room == null)
				return;
			room.Slots[room.SlotOf(hero.Index)] = 0;
			room.Ready.Remove(hero.Index);
			room.Loaded.Remove(hero.Index);
			room.Gone.Remove(hero.Index);
			if (room.Count == 0)
			{
				State.RaidRooms.Remove(room.ID);
				return;
			}
			HostID[] others = Remotes(room, hero.Index);
			if (others.Length > 0)
				Proxy.NOTI_OutHero(others, r, Battle.BattleInfo(hero));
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
					Proxy.NOTI_RaidRoomOwnerChange(others, r, room.Owner);
			}
		}

		/// <summary>
		/// Once every hero still in a started room has loaded, each gets the party and the start,
		/// and the fight begins (RaidService.Fight.cs).
		/// </summary>
		void CheckAllLoaded(RaidRoom room)
		{
			foreach (long index in room.Slots)
				if (index != 0 && !room.Loaded.Contains(index) && SessionOf(index) != null)
					return;
			HostID[] all = Remotes(room, 0);
			if (all.Length == 0)
				return;
			Proxy.NOTI_OtherHeroes(all, r, Heroes(room, false));
			Proxy.NOTI_RaidStartSync(all, r, 0);
			BeginFight(room);
		}

		protected override void OnLeave(HostID remote, ErrorInfo info)
		{
			Session session = Get(remote);
			if (session != null && session.Hero != null)
			{
				RaidRoom room = RoomOf(session.Hero);
				// A hero moving back to town keeps nothing; one dropped mid-fight leaves too.
				if (room != null)
					Leave(session.Hero);
			}
			base.OnLeave(remote, info);
		}

		void Bind()
		{
			Stub.REQ_CredentialCheck = (remote, ctx, accountIndex, credential) =>
			{
				if (!CheckIn(remote, "REQ_CredentialCheck", accountIndex, credential))
					return Proxy.RES_CredentialCheck(remote, r, AccountAuth.InvalidCredential);
				return Proxy.RES_CredentialCheck(remote, r, AccountAuth.OK);
			};

			// A reconnect to a running raid is not kept: the client goes back to town.
			Stub.REQ_Reconnect_User = (remote, ctx, accountIndex, credential, dstHostID) =>
			{
				Got(remote, "REQ_Reconnect_User");
				return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.Not_Reconnect, new CMyBattleHeroInfo(), false, 0, 0, false);
			};

			Stub.REQ_HeroInfo = (remote, ctx, accountIndex, credential) =>
			{
				Session session = Got(remote, "REQ_HeroInfo");
				if (session.Hero == null || State.CheckCredential(accountIndex, credential) == null)
					return Proxy.RES_HeroInfo(remote, r, HeroLoad.NoCache, new CMyBattleHeroInfo());
				return Proxy.RES_HeroInfo(remote, r, HeroLoad.OK, Convert.ToMyBattleHeroInfo(session.Hero, new CShortGuildInfo()));
			};

			// Only the room the town handed out; the hero takes a free slot (the maker's is first).
			Stub.REQ_EnterRoom = (remote, ctx, room_uid) =>
			{
				Hero hero = HeroOf(remote, "REQ_EnterRoom");
				RaidRoom room;
				if (hero == null || hero.PendingRaidRoom != room_uid || !State.RaidRooms.TryGetValue(room_uid, out room))
					return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.NoId, new CRaidRoomInfo(), new List<CBattleHeroInfo>());
				int slot = room.SlotOf(hero.Index);
				if (slot < 0)
				{
					if (room.Started)
						return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.ALREADY_PLAYING, room.Info(), new List<CBattleHeroInfo>());
					slot = room.SlotOf(0);
					if (slot < 0)
						return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.Max_Player, room.Info(), new List<CBattleHeroInfo>());
					room.Slots[slot] = hero.Index;
				}
				if (room.Owner == 0 || room.SlotOf(room.Owner) < 0)
					room.Owner = hero.Index;
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_EnterHero(others, r, Battle.BattleInfo(hero), slot);
				Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.OK, room.Info(), Heroes(room, true));
				return Proxy.NOTI_RaidRoomOwnerChange(remote, r, room.Owner);
			};

			Stub.REQ_RaidReady = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidReady");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_RaidReady(remote, r, RaidRoomReadyResult.INVALID_RAID_ID);
				if (room.Owner == hero.Index)
					return Proxy.RES_RaidReady(remote, r, RaidRoomReadyResult.IS_OWNER);
				if (!room.Ready.Add(hero.Index))
					return Proxy.RES_RaidReady(remote, r, RaidRoomReadyResult.ALREADY_READY);
				Proxy.RES_RaidReady(remote, r, RaidRoomReadyResult.OK);
				return Proxy.NOTI_RaidReady(Remotes(room, 0), r, hero.Index);
			};

			Stub.REQ_RaidReadyCancel = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidReadyCancel");
				RaidRoom room = RoomOf(hero);
				if (room == null || room.Owner == hero.Index)
					return Proxy.RES_RaidReadyCancel(remote, r, RaidRoomReadyCancelResult.IS_OWNER);
				if (room.Started)
					return Proxy.RES_RaidReadyCancel(remote, r, RaidRoomReadyCancelResult.ALREADY_STARTED);
				if (!room.Ready.Remove(hero.Index))
					return Proxy.RES_RaidReadyCancel(remote, r, RaidRoomReadyCancelResult.ALREADY_CANCEL);
				Proxy.RES_RaidReadyCancel(remote, r, RaidRoomReadyCancelResult.OK);
				return Proxy.NOTI_RaidReadyCancel(Remotes(room, 0), r, hero.Index);
			};

			Stub.REQ_RaidStart = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidStart");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.INVALID_RAID_ID);
				if (room.Owner != hero.Index)
					return Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.NOT_OWNER);
				if (room.Started)
					return Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.ALREADY_START);
				foreach (long index in room.Slots)
					if (index != 0 && index != room.Owner && !room.Ready.Contains(index))
						return Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.NOT_ALL_READY);
				// each hero of the party pays the raid's cost (Table_RAID action_Point_Cost, cost_Item_Count of cost_Item)
				JObject row = Battle.RaidRow(room.RaidID);
				int points = BattleService.IntOf(row, "action_Point_Cost", 0), ticket = Tables.CodeIndex(row["cost_Item"]), tickets = BattleService.IntOf(row, "cost_Item_Count", 0);
				List<Hero> party = new List<Hero>();
				foreach (long index in room.Slots)
					if (index != 0)
						party.Add(State.FindHero(index));
				if (party.Exists(h => h.ActionPoint < points || Battle.CountItem(h, ticket) < tickets))
					return Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.RAID_START_NOT_ENOUGH_TICKET);
				foreach (Hero member in party)
				{
					member.ActionPoint -= points;
					Battle.TakeItem(member, ticket, tickets, new List<CItemInfo>());
				}
				room.Started = true;
				room.Loaded.Clear();
				Proxy.RES_RaidStart(remote, r, RaidRoomStartResult.OK);
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_RaidStart(others, r, hero.Index);
				return true;
			};

			Stub.REQ_EndLoading = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_EndLoading");
				RaidRoom room = RoomOf(hero);
				if (room == null || !room.Started)
					return true;
				room.Loaded.Add(hero.Index);
				CheckAllLoaded(room);
				return true;
			};

			Stub.REQ_RaidReconnObjectMobs = (remote, ctx) =>
			{
				Got(remote, "REQ_RaidReconnObjectMobs");
				return Proxy.RES_RaidReconnObjectMobs(remote, r, new List<CRaidReconnInfoMobs>());
			};

			Stub.REQ_RaidReconnCharacters = (remote, ctx) =>
			{
				Got(remote, "REQ_RaidReconnCharacters");
				return Proxy.RES_RaidReconnCharacters(remote, r, new List<CRaidReconnInfoHeroes>(), new List<CRaidReconnInfoMobs>(), new List<CRaidReconnInfoBullets>());
			};

			Stub.REQ_HeroMove = (remote, ctx, stop, current_pos, next_pos, ratation, velocity) =>
			{
				Hero hero = HeroOf(remote, "REQ_HeroMove");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return true;
				hero.Position = stop ? current_pos : next_pos;
				hero.Dir = ratation;
				// the party, the mover too: its sender checks each move's echo
				return Proxy.NOTI_HeroMove(Remotes(room, 0), r, hero.Index, stop, current_pos, next_pos, ratation, velocity);
			};

			Stub.REQ_RaidRoomSecret = (remote, ctx, bSecret) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidRoomSecret");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_RaidRoomSecret(remote, r, RaidRoomSecretResult.NO_ROOM_ID);
				if (room.Owner != hero.Index)
					return Proxy.RES_RaidRoomSecret(remote, r, RaidRoomSecretResult.NOT_OWNER);
				if (room.Secret == bSecret)
					return Proxy.RES_RaidRoomSecret(remote, r, bSecret ? RaidRoomSecretResult.ALREADY_SECRET_ROOM : RaidRoomSecretResult.ALREADY_OPEN_ROOM);
				room.Secret = bSecret;
				Proxy.RES_RaidRoomSecret(remote, r, RaidRoomSecretResult.OK);
				return Proxy.NOTI_RaidRoomSecret(Remotes(room, 0), r, bSecret);
			};

			// The hero put out gets RES_OutRoom, which takes it back to town.
			Stub.REQ_RaidRoomForceOut = (remote, ctx, heroindex) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidRoomForceOut");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_RaidRoomForceOut(remote, r, RaidRoomForceOutResult.NO_ROOM_ID);
				if (room.Owner != hero.Index)
					return Proxy.RES_RaidRoomForceOut(remote, r, RaidRoomForceOutResult.NOT_OWNER);
				Hero target = State.FindHero(heroindex);
				if (target == null || heroindex == hero.Index || room.SlotOf(heroindex) < 0)
					return Proxy.RES_RaidRoomForceOut(remote, r, RaidRoomForceOutResult.NOT_IN_ROOM);
				Session out_ = SessionOf(heroindex);
				Leave(target);
				if (out_ != null)
					Proxy.RES_OutRoom(out_.Remote, r, OutRoom.OK);
				return Proxy.RES_RaidRoomForceOut(remote, r, RaidRoomForceOutResult.OK);
			};

			Stub.REQ_OutRoom = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_OutRoom");
				if (RoomOf(hero) == null)
					return Proxy.RES_OutRoom(remote, r, OutRoom.NoId);
				Leave(hero);
				return Proxy.RES_OutRoom(remote, r, OutRoom.OK);
			};

			// Leaving the fight keeps the slot (a play-again needs the party); the hero goes to
			// town by REQ_TownServerAddress and REQ_Move_Server.
			Stub.REQ_RaidExit = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidExit");
				RaidRoom room = RoomOf(hero);
				if (room != null)
					room.Gone.Add(hero.Index);
				return Proxy.RES_RaidExit(remote, r, accountIndex, heroIndex, RaidExitResult.OK);
			};

			// The party goes back to the room for another try: the slots as they are.
			Stub.REQ_RaidPlayAgain = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidPlayAgain");
				RaidRoom room = RoomOf(hero);
				if (room == null)
					return Proxy.RES_RaidPlayAgain(remote, r, RaidEnterConditionCheckResult.INVALID_RAID_ID, new List<long>());
				room.Started = false;
				room.Loaded.Clear();
				room.Ready.Remove(hero.Index);
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_RaidPlayAgain(others, r, hero.Index, room.SlotOf(hero.Index));
				return Proxy.RES_RaidPlayAgain(remote, r, RaidEnterConditionCheckResult.OK, new List<long>(room.Slots));
			};

			Stub.REQ_RaidGroupList = (remote, ctx) =>
			{
				Got(remote, "REQ_RaidGroupList");
				return Proxy.RES_RaidGroupList(remote, r, Battle.RaidGroupList());
			};

			Stub.REQ_TownServerAddress = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_TownServerAddress");
				if (session.Hero == null)
					return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.None, new NamedAddrPort());
				return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.OK, AddressOf(Server.BattlePort));
			};

			Stub.REQ_Move_Server = (remote, ctx, accountIndex, targetServerMode) =>
			{
				Session session = Got(remote, "REQ_Move_Server");
				bool ok = session.Account != null && session.Account.Index == accountIndex && targetServerMode == ServerMode.ServerMode_Battle;
				if (ok && session.Hero != null && RoomOf(session.Hero) != null)
					Leave(session.Hero);
				if (ok)
					session.Hero = null;
				return Proxy.RES_Move_Server(remote, r, ok ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE, accountIndex, (int)targetServerMode);
			};

			Stub.REQ_FriendList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendList");
				List<CUserFriend> list = new List<CUserFriend>();
				if (hero == null)
					return Proxy.RES_FriendList(remote, r, accountIndex, heroIndex, FriendListResult.UNKNOWN_ERROR, list, 0, 0);
				foreach (long index in hero.Friends)
				{
					Hero friend = State.FindHero(index);
					if (friend != null)
						list.Add(Battle.Friend(hero, friend));
				}
				return Proxy.RES_FriendList(remote, r, accountIndex, heroIndex, FriendListResult.OK, list, hero.GiftSentToday.Count, 0);
			};

			Stub.REQ_OtherHeroBlockList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroBlockList");
				if (hero == null)
					return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.UNKNOWN_ERROR, new List<CUserOtherHeroBlock>(), 0);
				return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.OK, Battle.BlockList(hero), 0);
			};

			// Chat goes to the room (the party).
			Stub.REQ_Chat = (remote, ctx, chat_type, text) =>
			{
				Hero hero = HeroOf(remote, "REQ_Chat");
				RaidRoom room = RoomOf(hero);
				if (hero == null)
					return true;
				CHeroIndex from = new CHeroIndex();
				from.m_heroIndex = hero.Index;
				from.m_name = hero.Name;
				HostID[] to = room == null ? new HostID[] { remote } : Remotes(room, 0);
				return Proxy.RES_ChatAll(to, r, from, chat_type, text);
			};

			Stub.REQ_Wisper = (remote, ctx, to_heroName, msg) =>
			{
				ChatInfo info = new ChatInfo();
				WisperResult result = Wisper(remote, to_heroName, info, to => Proxy.NOTI_Wisper(to, r, info, msg));
				return Proxy.RES_Wisper(remote, r, result, info, msg);
			};

			Stub.REQ_OptionChange = (remote, ctx, isRaidInviteReceive, isPvPInviteReceive) =>
			{
				Hero hero = HeroOf(remote, "REQ_OptionChange");
				if (hero == null)
					return Proxy.RES_OptionChange(remote, r, OptionChangeResult.UNKNOWN_ERROR, isRaidInviteReceive, isPvPInviteReceive);
				hero.IsRaidInviteReceive = isRaidInviteReceive;
				hero.IsPvPInviteReceive = isPvPInviteReceive;
				return Proxy.RES_OptionChange(remote, r, OptionChangeResult.OK, isRaidInviteReceive, isPvPInviteReceive);
			};

			BindInvite();
			BindFight();
		}
	}
}
