// Game server stand-in: the Battle (town) service: credential check, hero info, town rooms and what the town waits for.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's BATTLE_C2S.Stub, answers through BATTLE_S2C.Proxy. The start chain:
	/// REQ_CredentialCheck → RES_CredentialCheck, REQ_HeroInfo → RES_HeroInfo (the selected hero),
	/// REQ_QuickEnterRoom/REQ_EnterRoom → the town room. The town's loading waits for the episode
	/// chain (REQ_Enable_EpisodeInfo → REQ_Enable_ChapterList → REQ_EpisodeQuest → the next
	/// REQ_Enable_ChapterList, refused past the open episodes) and, after NOTI_EndLoadingTown, for
	/// the pushed NOTI_HeroList_Begin, NOTI_HeroList_Add (each hero in the room), NOTI_HeroList_End.
	/// The other requests are answered in the partial files beside this one.
	/// </summary>
	public partial class BattleService : Service
	{
		public readonly BATTLE_C2S.Stub Stub = new BATTLE_C2S.Stub();
		public readonly BATTLE_S2C.Proxy Proxy = new BATTLE_S2C.Proxy();

		static readonly RmiContext r = RmiContext.ReliableSend;

		public BattleService(ServerState state) : base("Battle", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			BindTown();
			BindInventory();
			BindShopAndMail();
			BindProgress();
			BindSocial();
			BindModes();
			BindGrowth();
			BindChapters();
			BindTree();
			BindAlbum();
		}

		protected override void OnLeave(HostID remote, ErrorInfo info)
		{
			Session session = Get(remote);
			if (session != null && session.Hero != null)
			{
				LeaveRoom(session);
				session.Hero.LastLogout = DateTime.Now;
				State.Matching.RemoveAll(m => m.Hero == session.Hero.Index && !m.OnPvPLink);
			}
			base.OnLeave(remote, info);
		}

		CShortGuildInfo ShortGuild(Hero hero)
		{
			Guild guild;
			if (hero.GuildID == 0 || !State.Guilds.TryGetValue(hero.GuildID, out guild))
				return new CShortGuildInfo();
			CShortGuildInfo info = new CShortGuildInfo();
			info.m_guildID = guild.ID;
			info.m_guildName = guild.Name;
			int grade;
			guild.Grades.TryGetValue(hero.Index, out grade);
			info.m_guildGrade = grade;
			info.m_rank_grade = Emblem(guild);
			info.m_guildGradeName = string.Empty;
			return info;
		}

		internal CBattleHeroInfo BattleInfo(Hero hero)
		{
			return Convert.ToBattleHeroInfo(hero, ShortGuild(hero));
		}

		/// <summary>
		/// The sessions of the other heroes in this hero's town room whose town holds it (its hero
		/// list went out).
		/// </summary>
		List<HostID> Others(Hero hero)
		{
			List<HostID> list = new List<HostID>();
			if (hero.RoomID == 0)
				return list;
			foreach (Session session in Sessions.Values)
				if (session.Hero != null && session.Hero != hero && session.Hero.RoomID == hero.RoomID && session.ListedRoom == hero.RoomID)
					list.Add(session.Remote);
			return list;
		}

		/// <summary>
		/// The hero's guild tag (NOTI_GuildShortInfo: its guild now, or none) goes to its own link
		/// and to the others in its room, so each name tag follows a join, a leave, an expulsion or a
		/// grade change.
		/// </summary>
		void SendGuildTag(Hero hero)
		{
			List<HostID> to = Others(hero);
			Session own = SessionOf(hero.Index);
			if (own != null)
				to.Add(own.Remote);
			if (to.Count > 0)
				Proxy.NOTI_GuildShortInfo(to.ToArray(), r, hero.Index, ShortGuild(hero));
		}

		void JoinRoom(Session session, Room room)
		{
			Hero hero = session.Hero;
			if (hero.RoomID != 0)
				LeaveRoom(session);
			room.Heroes.Add(hero.Index);
			hero.RoomID = room.ID;
			session.ListedRoom = 0;
			List<HostID> others = Others(hero);
			if (others.Count > 0)
				Proxy.NOTI_EnterHero(others.ToArray(), r, BattleInfo(hero));
		}

		void LeaveRoom(Session session)
		{
			Hero hero = session.Hero;
			List<HostID> others = Others(hero);
			State.LeaveRoom(hero);
			if (others.Count > 0)
				Proxy.NOTI_OutHero(others.ToArray(), r, BattleInfo(hero));
		}

		void BindTown()
		{
			Stub.REQ_CredentialCheck = (remote, ctx, accountIndex, credential) =>
			{
				Session session = Got(remote, "REQ_CredentialCheck");
				Account account = State.CheckCredential(accountIndex, credential);
				Hero hero = account == null ? null : State.FindHero(account.SelectedHero);
				if (hero == null)
					return Proxy.RES_CredentialCheck(remote, r, AccountAuth.InvalidCredential);
				Session old = SessionOf(hero.Index);
				if (old != null && old != session)
					old.Hero = null;
				session.Account = account;
				session.Hero = hero;
				return Proxy.RES_CredentialCheck(remote, r, AccountAuth.OK);
			};

			Stub.REQ_Reconnect_User = (remote, ctx, accountIndex, credential, dstHostID) =>
			{
				Session session = Got(remote, "REQ_Reconnect_User");
				Account account = State.CheckCredential(accountIndex, credential);
				Hero hero = account == null ? null : State.FindHero(account.SelectedHero);
				if (hero == null)
					return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.Not_Reconnect, new CMyBattleHeroInfo(), false);
				session.Account = account;
				session.Hero = hero;
				return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.OK, Convert.ToMyBattleHeroInfo(hero, ShortGuild(hero)), true);
			};

			Stub.REQ_HeroInfo = (remote, ctx, accountIndex, credential) =>
			{
				Session session = Got(remote, "REQ_HeroInfo");
				if (session.Hero == null || State.CheckCredential(accountIndex, credential) == null)
					return Proxy.RES_HeroInfo(remote, r, HeroLoad.NoCache, new CMyBattleHeroInfo());
				return Proxy.RES_HeroInfo(remote, r, HeroLoad.GetHeroData, Convert.ToMyBattleHeroInfo(session.Hero, ShortGuild(session.Hero)));
			};

			Stub.REQ_QuickEnterRoom = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_QuickEnterRoom");
				if (session.Hero == null)
					return Proxy.RES_QuickEnterRoom(remote, r, QuavaRen.EnterRoom.NoId, new CRoomInfo());
				Room room = State.QuickRoom();
				JoinRoom(session, room);
				return Proxy.RES_QuickEnterRoom(remote, r, QuavaRen.EnterRoom.OK, room.Info());
			};

			Stub.REQ_EnterRoom = (remote, ctx, roomID) =>
			{
				Session session = Got(remote, "REQ_EnterRoom");
				Room room;
				if (session.Hero == null || !State.Rooms.TryGetValue(roomID, out room))
					return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.NoId, new CRoomInfo());
				if (room.Heroes.Count >= room.MaxPlayer && !room.Heroes.Contains(session.Hero.Index))
					return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.Max_Player, room.Info());
				JoinRoom(session, room);
				return Proxy.RES_EnterRoom(remote, r, QuavaRen.EnterRoom.OK, room.Info());
			};

			Stub.REQ_MoveRoom = (remote, ctx, roomID) =>
			{
				Session session = Got(remote, "REQ_MoveRoom");
				Room room;
				if (session.Hero == null || !State.Rooms.TryGetValue(roomID, out room))
					return Proxy.RES_MoveRoom(remote, r, QuavaRen.EnterRoom.NoId, new CRoomInfo());
				if (room.Heroes.Count >= room.MaxPlayer)
					return Proxy.RES_MoveRoom(remote, r, QuavaRen.EnterRoom.Max_Player, room.Info());
				JoinRoom(session, room);
				return Proxy.RES_MoveRoom(remote, r, QuavaRen.EnterRoom.OK, room.Info());
			};

			Stub.REQ_Address_byRoominfo = (remote, ctx, info) =>
			{
				Got(remote, "REQ_Address_byRoominfo");
				NamedAddrPort addr = new NamedAddrPort();
				addr.addr = Server.Address;
				addr.port = Port;
				int roomID = info == null ? 0 : info.m_roomID;
				bool known = State.Rooms.ContainsKey(roomID);
				return Proxy.RES_Address_byRoominfo(remote, r, known ? BattleAddress.OK_SameServer : BattleAddress.None, addr, roomID);
			};

			Stub.REQ_OutRoom = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_OutRoom");
				if (session.Hero == null || session.Hero.RoomID == 0)
					return Proxy.RES_OutRoom(remote, r, OutRoom.NoId);
				LeaveRoom(session);
				return Proxy.RES_OutRoom(remote, r, OutRoom.OK);
			};

			// What the town's loading waits for once its scene is up.
			Stub.NOTI_EndLoadingTown = (remote, ctx) =>
			{
				Session session = Got(remote, "NOTI_EndLoadingTown");
				Proxy.NOTI_HeroList_Begin(remote, r);
				if (session.Hero != null && session.Hero.RoomID != 0)
				{
					Room room;
					if (State.Rooms.TryGetValue(session.Hero.RoomID, out room))
						foreach (long index in room.Heroes)
						{
							Hero hero = State.FindHero(index);
							if (hero != null)
								Proxy.NOTI_HeroList_Add(remote, r, BattleInfo(hero));
						}
				}
				Proxy.NOTI_HeroList_End(remote, r);
				session.ListedRoom = session.Hero != null ? session.Hero.RoomID : 0;
				return SendTownNotices(remote);
			};

			Stub.NOTI_EndLoadingDungeon = (remote, ctx) =>
			{
				Got(remote, "NOTI_EndLoadingDungeon");
				return true;
			};

			Stub.REQ_HeroMove = (remote, ctx, stop, current_pos, next_pos, ratation, velocity) =>
			{
				Hero hero = HeroOf(remote, "REQ_HeroMove");
				if (hero == null)
					return true;
				hero.Position = stop ? current_pos : next_pos;
				hero.Dir = ratation;
				// the room's heroes, the mover too: its sender checks each move's echo
				List<HostID> others = Others(hero);
				others.Add(remote);
				Proxy.NOTI_HeroMove(others.ToArray(), r, hero.Index, stop, current_pos, next_pos, ratation, velocity);
				return true;
			};

			Stub.NOTI_PlayState = (remote, ctx, heroIndex, state) =>
			{
				Hero hero = HeroOf(remote, "NOTI_PlayState");
				if (hero == null)
					return true;
				List<HostID> others = Others(hero);
				// back in town the others take the hero as it is now (a level its fight gave), then its state
				if (others.Count > 0 && state == TownPlayerState.TOWN)
					Proxy.NOTI_EnterHero(others.ToArray(), r, BattleInfo(hero));
				if (others.Count > 0)
					Proxy.NOTI_PlayState(others.ToArray(), r, hero.Index, state, hero.Position);
				return true;
			};

			Stub.NOTI_EmothionIcon = (remote, ctx, heroIndex, emothionIndex) =>
			{
				Hero hero = HeroOf(remote, "NOTI_EmothionIcon");
				if (hero == null)
					return true;
				List<HostID> others = Others(hero);
				if (others.Count > 0)
					Proxy.NOTI_EmothionIcon(others.ToArray(), r, hero.Index, emothionIndex);
				return true;
			};

			Stub.REQ_Chat = (remote, ctx, chat_type, text) =>
			{
				Hero hero = HeroOf(remote, "REQ_Chat");
				if (hero == null)
					return true;
				CHeroIndex from = new CHeroIndex();
				from.m_heroIndex = hero.Index;
				from.m_name = hero.Name;
				List<HostID> to = new List<HostID>();
				if (chat_type == ChatType.Guild)
				{
					foreach (Session session in Sessions.Values)
						if (session.Hero != null && hero.GuildID != 0 && session.Hero.GuildID == hero.GuildID)
							to.Add(session.Remote);
				}
				else
				{
					to.AddRange(Others(hero));
					to.Add(remote);
				}
				return Proxy.RES_ChatAll(to.ToArray(), r, from, chat_type, text);
			};

			Stub.REQ_Wisper = (remote, ctx, to_heroName, msg) =>
			{
				ChatInfo info = new ChatInfo();
				WisperResult result = Wisper(remote, to_heroName, info, to => Proxy.NOTI_Wisper(to, r, info, msg));
				return Proxy.RES_Wisper(remote, r, result, info, msg);
			};

			Stub.REQ_String = (remote, ctx, str) =>
			{
				Got(remote, "REQ_String");
				return Proxy.RES_String(remote, r, str);
			};

			Stub.REQ_Ping = (remote, ctx, tick) =>
			{
				return Proxy.RES_Ping(remote, r, tick);
			};

			Stub.REQ_ServerTime = (remote, ctx) =>
			{
				Got(remote, "REQ_ServerTime");
				return Proxy.RES_ServerTime(remote, r, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			};

			Stub.REQ_Logout = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_Logout");
				if (session.Hero != null)
					LeaveRoom(session);
				// answered; the client may have closed its link already (it logs out as it quits)
				Proxy.RES_Logout(remote, r, Logout.OK);
				return true;
			};

			// Back to character select (Lobby) is always possible; a move to the Raid, PvP or
			// Collect service needs the room the request before it handed out (MayMoveTo).
			Stub.REQ_Move_Server = (remote, ctx, accountIndex, targetServerMode) =>
			{
				Session session = Got(remote, "REQ_Move_Server");
				bool ok = session.Account != null && session.Account.Index == accountIndex
					&& Server.Find(ServiceFor(targetServerMode)) != null && MayMoveTo(session.Hero, targetServerMode);
				if (ok && session.Hero != null)
				{
					LeaveRoom(session);
					// a 3:3 room's members keep their seats while they play its match (they come back to it)
					if (targetServerMode != ServerMode.ServerMode_PvP)
						LeaveWaitingRoom(session.Hero);
					State.Matching.RemoveAll(m => m.Hero == session.Hero.Index);
				}
				return Proxy.RES_Move_Server(remote, r, ok ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE, accountIndex, (int)targetServerMode);
			};

			Stub.REQ_SendDeviceInfo = (remote, ctx, accountIndex, device_info, deviceID) =>
			{
				Session session = Got(remote, "REQ_SendDeviceInfo");
				if (session.Account == null)
					return Proxy.RES_SendDeviceInfo(remote, r, SendDeviceInfoResult.SQLError, deviceID);
				if (session.Account.DeviceServerID == 0)
					session.Account.DeviceServerID = deviceID != 0 ? deviceID : session.Account.Index;
				return Proxy.RES_SendDeviceInfo(remote, r, SendDeviceInfoResult.OK, session.Account.DeviceServerID);
			};

			// Google and Facebook binding can't be verified here: refused.
			Stub.REQ_SdkConnect = (remote, ctx, accountIndex, id, accessToken, type, deviceID) =>
			{
				Got(remote, "REQ_SdkConnect");
				return Proxy.RES_SdkConnect(remote, r, accountIndex, PlatformBindResult.Invalid_AccessToken, type, id);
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

			Stub.REQ_InviteDeny = (remote, ctx) =>
			{
				Got(remote, "REQ_InviteDeny");
				return Proxy.RES_InviteDeny(remote, r, InviteDenyResult.OK);
			};

			Stub.REQ_CostumeSkinCheck = (remote, ctx, isCostumeSkin) =>
			{
				Hero hero = HeroOf(remote, "REQ_CostumeSkinCheck");
				if (hero == null)
					return Proxy.RES_CostumeSkinCheck(remote, r, CostumeSkinCheckResult.UNKNOWN_ERROR);
				hero.IsCostumeSkin = isCostumeSkin;
				List<HostID> others = Others(hero);
				if (others.Count > 0)
					Proxy.NOTI_CostumeSkinChange(others.ToArray(), r, hero.Index, isCostumeSkin);
				return Proxy.RES_CostumeSkinCheck(remote, r, CostumeSkinCheckResult.OK);
			};

			Stub.REQ_EmblemTime = (remote, ctx, accountIndex) =>
			{
				Got(remote, "REQ_EmblemTime");
				return Proxy.RES_EmblemTime(remote, r, accountIndex, 0);
			};

			Stub.REQ_MonthlyPremiumInfo = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_MonthlyPremiumInfo");
				return Proxy.RES_MonthlyPremiumInfo(remote, r, PassInfos(hero, h => h.Premiums,
					(pass, end, left) => new CMonthlyPremiumInfo { m_premiumID = pass.ID, m_endTime = end, m_remainTimeSec = left }),
					hero == null ? Rewards(hero, RewardRoute.Shop) : PassRewards(hero, hero.Premiums, "Table_PREMIUM", "Monthly premium"),
					hero == null ? MonthlyPremiumInfoResult.INVALID_HERO : MonthlyPremiumInfoResult.OK);
			};

			Stub.REQ_FixedAmountPackageInfo = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FixedAmountPackageInfo");
				return Proxy.RES_FixedAmountPackageInfo(remote, r, PassInfos(hero, h => h.Packages,
					(pass, end, left) => new CFixedAmountPackInfo { m_packageID = pass.ID, m_endTime = end, m_remainTimeSec = left }),
					hero == null ? Rewards(hero, RewardRoute.Shop) : PassRewards(hero, hero.Packages, "Table_DAILY_PACKAGE", "Daily package"),
					hero == null ? FixedAmountPackageInfoResult.INVALID_HERO : FixedAmountPackageInfoResult.OK);
			};

			Stub.REQ_EventBannerInfo = (remote, ctx, accountIndex) =>
			{
				Got(remote, "REQ_EventBannerInfo");
				return Proxy.RES_EventBannerInfo(remote, r, State.Banners, EventBannerInfoResult.OK);
			};

			Stub.REQ_ProbabilityEventInfo = (remote, ctx, accountIndex, heroindex, ui_id) =>
			{
				Got(remote, "REQ_ProbabilityEventInfo");
				return Proxy.RES_ProbabilityEventInfo(remote, r, ProbabilityEvents(ui_id), ProbabilityEventInfoResult.OK);
			};

			Stub.REQ_NewIcon = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_NewIcon");
				CNewIcon icon = new CNewIcon();
				if (hero != null)
				{
					foreach (Mail mail in hero.Mails)
						if (mail.IsNew)
							icon.newMail = 1;
					icon.newFriendRequestReceiveChange = hero.FriendRequestsIn.Count > 0 ? 1 : 0;
					icon.newCardAlbum = AlbumHasNew(hero) ? 1 : 0;
				}
				return Proxy.RES_NewIcon(remote, r, accountIndex, heroIndex, icon);
			};
		}

		static string ServiceFor(ServerMode mode)
		{
			switch (mode)
			{
				case ServerMode.ServerMode_Lobby: return "Lobby";
				case ServerMode.ServerMode_Battle: return "Battle";
				case ServerMode.ServerMode_Raid: return "Raid";
				case ServerMode.ServerMode_PvP: return "PvP";
				case ServerMode.ServerMode_CDungeon: return "Collect";
			}
			return string.Empty;
		}

		/// <summary>
		/// An empty reward list that carries the hero's current goods (the client sets its goods
		/// from m_curr*).
		/// </summary>
		internal CRewardList Rewards(Hero hero, RewardRoute route)
		{
			CRewardList list = new CRewardList();
			list.m_route = route;
			if (hero != null)
			{
				list.m_currGold = hero.Gold;
				list.m_currCash = hero.Cash;
				list.m_currActionPoint = hero.ActionPoint;
				list.m_curr_pvp_rank_point = hero.PvPRankPoint;
			}
			return list;
		}
	}
}
