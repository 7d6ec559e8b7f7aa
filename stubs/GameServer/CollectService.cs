// Game server stand-in: the Collect (collection dungeon) service (credential check, hero info, channel rooms, loading, friends, channel change, the way back to town).
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's CDUNGEON_C2S.Stub, answers through CDUNGEON_S2C.Proxy. The hero comes
	/// with the channel the town handed out (REQ_CDungeonEntrance): REQ_CredentialCheck →
	/// REQ_HeroInfo → REQ_EnterRoom (its start position) → NOTI_EndLoading, which pushes
	/// NOTI_ObjectsList (the heroes in the channel and the objects to collect) and NOTI_Collections
	/// (today's counts), and shows the hero to the others (NOTI_EnterHero,
	/// NOTI_EnterHeroFriendList). REQ_ChannelChange hands out another channel, REQ_OutRoom,
	/// REQ_TownServerAddress and REQ_MoveServer lead back to town. No object is placed or
	/// collected: spawning and collecting are game rules (REQ_CollectStart is never sent).
	/// </summary>
	public class CollectService : Service
	{
		public readonly CDUNGEON_C2S.Stub Stub = new CDUNGEON_C2S.Stub();
		public readonly CDUNGEON_S2C.Proxy Proxy = new CDUNGEON_S2C.Proxy();

		static readonly RmiContext r = RmiContext.ReliableSend;

		public CollectService(ServerState state) : base("Collect", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			Bind();
		}

		CollectRoom RoomOf(Hero hero)
		{
			CollectRoom room;
			if (hero == null || hero.PendingCollectRoom == 0 || !State.CollectRooms.TryGetValue(hero.PendingCollectRoom, out room) || !room.Heroes.Contains(hero.Index))
				return null;
			return room;
		}

		HostID[] Remotes(CollectRoom room, long except)
		{
			List<HostID> list = new List<HostID>();
			foreach (long index in room.Heroes)
			{
				if (index == except || !room.Loaded.Contains(index))
					continue;
				Session session = SessionOf(index);
				if (session != null)
					list.Add(session.Remote);
			}
			return list.ToArray();
		}

		void Leave(Hero hero)
		{
			CollectRoom room = RoomOf(hero);
			if (room == null)
				return;
			HostID[] others = Remotes(room, hero.Index);
			room.Heroes.Remove(hero.Index);
			room.Loaded.Remove(hero.Index);
			if (others.Length > 0)
				Proxy.NOTI_OutHero(others, r, hero.Index);
		}

		protected override void OnLeave(HostID remote, ErrorInfo info)
		{
			Session session = Get(remote);
			if (session != null && session.Hero != null)
				Leave(session.Hero);
			base.OnLeave(remote, info);
		}

		void Bind()
		{
			Stub.REQ_CredentialCheck = (remote, ctx, account_index, credential) =>
			{
				if (!CheckIn(remote, "REQ_CredentialCheck", account_index, credential))
					return Proxy.RES_CredentialCheck(remote, r, AccountAuth.InvalidCredential);
				return Proxy.RES_CredentialCheck(remote, r, AccountAuth.OK);
			};

			Stub.REQ_HeroInfo = (remote, ctx, account_index) =>
			{
				Session session = Got(remote, "REQ_HeroInfo");
				if (session.Hero == null || session.Account == null || session.Account.Index != account_index)
					return Proxy.RES_HeroInfo(remote, r, HeroLoad.NoCache, new CMyBattleHeroInfo());
				return Proxy.RES_HeroInfo(remote, r, HeroLoad.OK, Convert.ToMyBattleHeroInfo(session.Hero, new CShortGuildInfo()));
			};

			// Only the channel the town (or a channel change) handed out.
			Stub.REQ_EnterRoom = (remote, ctx, room_index) =>
			{
				Hero hero = HeroOf(remote, "REQ_EnterRoom");
				CollectRoom room = hero == null || hero.PendingCollectRoom != room_index ? null : State.CollectRoomAt(room_index);
				if (room == null)
					return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.NoId, UnityEngine.Vector3.zero);
				if (!room.Heroes.Contains(hero.Index))
				{
					if (room.Heroes.Count >= State.CollectRoomMaxPlayer)
						return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.Max_Player, UnityEngine.Vector3.zero);
					room.Heroes.Add(hero.Index);
				}
				hero.Position = UnityEngine.Vector3.zero;
				return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.OK, hero.Position);
			};

			Stub.NOTI_EndLoading = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "NOTI_EndLoading");
				CollectRoom room = RoomOf(hero);
				if (room == null)
					return true;
				room.Loaded.Add(hero.Index);
				List<CBattleHeroInfo> heroes = new List<CBattleHeroInfo>();
				foreach (long index in room.Heroes)
				{
					Hero other = State.FindHero(index);
					if (other != null && room.Loaded.Contains(index))
						heroes.Add(Battle.BattleInfo(other));
				}
				Proxy.NOTI_ObjectsList(remote, r, heroes, new List<CDungeon.ObjectCreated>());
				Proxy.NOTI_Collections(remote, r, new CDungeon.Collections());
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
				{
					Proxy.NOTI_EnterHero(others, r, Battle.BattleInfo(hero));
					Proxy.NOTI_EnterHeroFriendList(others, r, hero.Index, new List<long>(hero.Friends));
				}
				return true;
			};

			Stub.REQ_HeroMove = (remote, ctx, stop, current_pos, next_pos, rotation, velocity) =>
			{
				Hero hero = HeroOf(remote, "REQ_HeroMove");
				CollectRoom room = RoomOf(hero);
				if (room == null)
					return true;
				hero.Position = stop ? current_pos : next_pos;
				hero.Dir = rotation;
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_HeroMove(others, r, hero.Index, stop, current_pos, next_pos, rotation, velocity);
				return true;
			};

			// The hero's friends in the dungeon, with their channel.
			Stub.REQ_FriendList = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendList");
				List<CDungeon.HeroInfoSimple> list = new List<CDungeon.HeroInfoSimple>();
				if (hero != null)
					foreach (CollectRoom room in State.CollectRooms.Values)
						foreach (long index in room.Heroes)
						{
							Hero friend = State.FindHero(index);
							if (friend == null || !hero.Friends.Contains(index))
								continue;
							CDungeon.HeroInfoSimple info = new CDungeon.HeroInfoSimple();
							info.index = friend.Index;
							info.name = friend.Name;
							info.level = friend.Level;
							info.channel_index = (uint)room.ID;
							list.Add(info);
						}
				return Proxy.RES_FriendList(remote, r, list);
			};

			// Hands out another channel; the client then moves (REQ_MoveServer to CDungeon).
			Stub.REQ_ChannelChange = (remote, ctx, room_index) =>
			{
				Hero hero = HeroOf(remote, "REQ_ChannelChange");
				if (hero == null)
					return Proxy.RES_ChannelChange(remote, r, CDungeon.Entrance.Result.FAIL_INVALID_HERO, new NamedAddrPort(), 0);
				CollectRoom room = State.CollectRoomAt(room_index);
				if (room == null || (room.Heroes.Count >= State.CollectRoomMaxPlayer && !room.Heroes.Contains(hero.Index)))
					return Proxy.RES_ChannelChange(remote, r, CDungeon.Entrance.Result.NO_ROOM_AVAILABLE, new NamedAddrPort(), 0);
				Leave(hero);
				hero.PendingCollectRoom = room.ID;
				return Proxy.RES_ChannelChange(remote, r, CDungeon.Entrance.Result.SUCCESS, AddressOf(Port), room.ID);
			};

			Stub.REQ_OutRoom = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_OutRoom");
				if (RoomOf(hero) == null)
					return Proxy.RES_OutRoom(remote, r, OutRoom.NoId);
				Leave(hero);
				return Proxy.RES_OutRoom(remote, r, OutRoom.OK);
			};

			Stub.REQ_TownServerAddress = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_TownServerAddress");
				if (session.Hero == null)
					return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.None, new NamedAddrPort());
				return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.OK, AddressOf(Server.BattlePort));
			};

			// To town, or to the channel a channel change handed out.
			Stub.REQ_MoveServer = (remote, ctx, account_index, target_server) =>
			{
				Session session = Got(remote, "REQ_MoveServer");
				bool ok = session.Account != null && session.Account.Index == account_index && session.Hero != null
					&& (target_server == ServerMode.ServerMode_Battle || (target_server == ServerMode.ServerMode_CDungeon && session.Hero.PendingCollectRoom != 0));
				if (ok)
				{
					Leave(session.Hero);
					if (target_server == ServerMode.ServerMode_Battle)
						session.Hero.PendingCollectRoom = 0;
					session.Hero = null;
				}
				return Proxy.RES_Move_Server(remote, r, ok ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE, account_index, target_server);
			};

			Stub.REQ_Logout = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_Logout");
				if (session.Hero != null)
					Leave(session.Hero);
				// answered; the client may have closed its link already (it logs out as it quits)
				Proxy.RES_Logout(remote, r, Logout.OK);
				return true;
			};
		}
	}
}
