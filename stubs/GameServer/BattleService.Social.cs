// Game server stand-in: the Battle service's friends, block list, other players' info and guild answers.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		public int MaxFriends = 50;
		public int FriendGiftActionPoint = 1;
		public int GuildMaxMember = 30;
		// The client reads a grade as its GuildMemberPositionType (Master 5 ... Member 1).
		public const int GuildMasterGrade = (int)GuildMemberPositionType.Master;
		public const int GuildMemberGrade = (int)GuildMemberPositionType.Member;

		static string Now()
		{
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		string GuildName(Hero hero)
		{
			Guild guild;
			return hero.GuildID != 0 && State.Guilds.TryGetValue(hero.GuildID, out guild) ? guild.Name : string.Empty;
		}

		internal CUserFriend Friend(Hero hero, Hero friend)
		{
			CUserFriend info = new CUserFriend();
			info.m_heroIndex = hero.Index;
			info.m_friendHeroIndex = friend.Index;
			info.m_giftDate = hero.GiftSentToday.Contains(friend.Index) ? Now() : string.Empty;
			info.m_deleteDate = string.Empty;
			info.m_name = friend.Name;
			info.m_guildName = GuildName(friend);
			info.m_level = friend.Level;
			info.m_class = friend.TemplateID;
			info.m_job = friend.Job;
			info.m_jobLevel = friend.JobLevel;
			info.m_lastConnectionTime = friend.LastLogout.ToString("yyyy-MM-dd HH:mm:ss");
			Session session = SessionOf(friend.Index);
			info.m_isLogin = session != null;
			info.m_checkSec = (int)(DateTime.Now - friend.LastLogout).TotalSeconds;
			info.m_serverMode = session != null ? (int)ServerMode.ServerMode_Battle : 0;
			info.m_connectAddr = new NamedAddrPort();
			info.m_connectAddr.addr = Server.Address;
			info.m_connectAddr.port = Port;
			info.m_roomid = friend.RoomID;
			info.m_isRaidInviteReceive = friend.IsRaidInviteReceive;
			info.m_isPvPInviteReceive = friend.IsPvPInviteReceive;
			info.m_inviteReceiveDate = string.Empty;
			return info;
		}

		CUserFriendRequest Request(Hero hero, Hero other)
		{
			CUserFriendRequest info = new CUserFriendRequest();
			info.m_heroIndex = hero.Index;
			info.m_friendHeroIndex = other.Index;
			info.m_name = other.Name;
			info.m_guildName = GuildName(other);
			info.m_level = other.Level;
			info.m_class = other.TemplateID;
			info.m_job = other.Job;
			info.m_jobLevel = other.JobLevel;
			info.m_lastConnectionTime = other.LastLogout.ToString("yyyy-MM-dd HH:mm:ss");
			info.m_isLogin = SessionOf(other.Index) != null;
			info.m_checkSec = (int)(DateTime.Now - other.LastLogout).TotalSeconds;
			return info;
		}

		List<CUserFriendRequest> Requests(Hero hero, List<long> indexes)
		{
			List<CUserFriendRequest> list = new List<CUserFriendRequest>();
			foreach (long index in indexes)
			{
				Hero other = State.FindHero(index);
				if (other != null)
					list.Add(Request(hero, other));
			}
			return list;
		}

		internal List<CUserOtherHeroBlock> BlockList(Hero hero)
		{
			List<CUserOtherHeroBlock> list = new List<CUserOtherHeroBlock>();
			foreach (long index in hero.Blocks)
			{
				Hero other = State.FindHero(index);
				if (other == null)
					continue;
				CUserOtherHeroBlock info = new CUserOtherHeroBlock();
				info.m_heroIndex = hero.Index;
				info.m_blockHeroIndex = other.Index;
				info.m_name = other.Name;
				info.m_guildName = GuildName(other);
				info.m_level = other.Level;
				info.m_class = other.TemplateID;
				info.m_job = other.Job;
				info.m_jobLevel = other.JobLevel;
				list.Add(info);
			}
			return list;
		}

		CGuildHeroInfo GuildHero(Guild guild, Hero hero)
		{
			CGuildHeroInfo info = new CGuildHeroInfo();
			info.m_accountIndex = hero.AccountIndex;
			info.m_heroIndex = hero.Index;
			info.m_name = hero.Name;
			info.m_templateID = hero.TemplateID;
			info.m_job = hero.Job;
			info.m_jobLevel = hero.JobLevel;
			info.m_level = hero.Level;
			int grade;
			guild.Grades.TryGetValue(hero.Index, out grade);
			info.m_guildGrade = grade;
			info.m_totalDonate = hero.GuildTotalDonate;
			info.m_weekDonate = hero.GuildWeekDonate;
			info.m_lastLogoutTime = Now();
			info.m_doConnected = SessionOf(hero.Index) != null;
			return info;
		}

		CGuildInfo GuildInfo(Guild guild)
		{
			CGuildInfo info = new CGuildInfo();
			if (guild == null)
				return info;
			info.m_guildID = guild.ID;
			info.m_guildName = guild.Name;
			info.m_guildLevel = guild.Level;
			info.m_emblemID = Emblem(guild);
			Hero master = State.FindHero(guild.Master);
			info.m_guildMasterName = master == null ? string.Empty : master.Name;
			info.m_guildMasterID = guild.Master;
			info.m_memberCount = guild.Members.Count;
			info.m_maxMemberCount = GuildMaxMember;
			info.m_totalDonate = guild.Gold;
			info.m_sumDonate = guild.Gold;
			info.m_guildSetting = guild.Setting ?? new CGuildSetting();
			info.m_curAuction = AuctionInfo(guild, AuctionWeek(DateTime.Now));
			info.m_lastAuction = AuctionInfo(guild, AuctionWeek(DateTime.Now) - 1);
			info.m_guildSetting.m_guildNotice = guild.Notice ?? string.Empty;
			info.m_guildMembers = new List<CGuildHeroInfo>();
			foreach (long index in guild.Members)
			{
				Hero member = State.FindHero(index);
				if (member == null)
					continue;
				info.m_guildMembers.Add(GuildHero(guild, member));
				if (SessionOf(index) != null)
					info.m_connectingMemberCount++;
			}
			return info;
		}

		Guild GuildOf(long id)
		{
			Guild guild;
			State.Guilds.TryGetValue(id, out guild);
			return guild;
		}

		CGuildRequestJoinInfo JoinInfo(Hero hero)
		{
			CGuildRequestJoinInfo info = new CGuildRequestJoinInfo();
			info.m_guildInfo = GuildInfo(GuildOf(hero.RequestedGuild));
			info.m_requestJoinDate = hero.RequestedGuildDate ?? string.Empty;
			return info;
		}

		void BindSocial()
		{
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
						list.Add(Friend(hero, friend));
				}
				return Proxy.RES_FriendList(remote, r, accountIndex, heroIndex, FriendListResult.OK, list, hero.GiftSentToday.Count, 0);
			};

			Stub.REQ_FriendCount = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendCount");
				return Proxy.RES_FriendCount(remote, r, accountIndex, heroIndex, hero == null ? 0 : hero.Friends.Count);
			};

			Stub.REQ_FriendRequestReceiveList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestReceiveList");
				if (hero == null)
					return Proxy.RES_FriendRequestReceiveList(remote, r, accountIndex, heroIndex, FriendRequestReceiveListResult.UNKNOWN_ERROR, new List<CUserFriendRequest>(), 0);
				return Proxy.RES_FriendRequestReceiveList(remote, r, accountIndex, heroIndex, FriendRequestReceiveListResult.OK, Requests(hero, hero.FriendRequestsIn), 0);
			};

			Stub.REQ_FriendRequestSendList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestSendList");
				if (hero == null)
					return Proxy.RES_FriendRequestSendList(remote, r, accountIndex, heroIndex, FriendRequestSendListResult.UNKNOWN_ERROR, new List<CUserFriendRequest>());
				return Proxy.RES_FriendRequestSendList(remote, r, accountIndex, heroIndex, FriendRequestSendListResult.OK, Requests(hero, hero.FriendRequestsOut));
			};

			Stub.REQ_FriendRequestSearch = (remote, ctx, accountIndex, heroIndex, heroName) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestSearch");
				if (hero == null)
					return Proxy.RES_FriendRequestSearch(remote, r, accountIndex, heroIndex, FriendRequestSearchResult.UNKNOWN_ERROR, new CUserFriendRequest());
				Hero other = State.FindHero(heroName);
				if (other == null)
					return Proxy.RES_FriendRequestSearch(remote, r, accountIndex, heroIndex, FriendRequestSearchResult.NOT_FIND_DATA_HERO_NAME, new CUserFriendRequest());
				if (other == hero)
					return Proxy.RES_FriendRequestSearch(remote, r, accountIndex, heroIndex, FriendRequestSearchResult.NOT_ALLOW_SELF_HERO, new CUserFriendRequest());
				if (other.AccountIndex == hero.AccountIndex)
					return Proxy.RES_FriendRequestSearch(remote, r, accountIndex, heroIndex, FriendRequestSearchResult.NOT_ALLOW_ACCOUNT_HERO, new CUserFriendRequest());
				return Proxy.RES_FriendRequestSearch(remote, r, accountIndex, heroIndex, FriendRequestSearchResult.OK, Request(hero, other));
			};

			// Suggestions: the other heroes of other accounts, not yet friends nor asked.
			Stub.REQ_FriendRequestSuggestList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestSuggestList");
				List<CUserFriendRequest> list = new List<CUserFriendRequest>();
				if (hero == null)
					return Proxy.RES_FriendRequestSuggestList(remote, r, accountIndex, heroIndex, FriendRequestSuggestListResult.UNKNOWN_ERROR, string.Empty, list);
				foreach (Hero other in State.Heroes.Values)
					if (other.AccountIndex != hero.AccountIndex && !hero.Friends.Contains(other.Index)
						&& !hero.FriendRequestsOut.Contains(other.Index) && !hero.Blocks.Contains(other.Index) && list.Count < 10)
						list.Add(Request(hero, other));
				return Proxy.RES_FriendRequestSuggestList(remote, r, accountIndex, heroIndex, FriendRequestSuggestListResult.OK, Now(), list);
			};

			Stub.REQ_FriendRequestSend = (remote, ctx, accountIndex, heroIndex, sendHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestSend");
				Hero other = State.FindHero(sendHeroIndex);
				FriendRequestSendResult result = FriendRequestSendResult.OK;
				if (hero == null)
					result = FriendRequestSendResult.UNKNOWN_ERROR;
				else if (other == null)
					result = FriendRequestSendResult.NOT_FIND_HERO_DATA;
				else if (other == hero)
					result = FriendRequestSendResult.NOT_ALLOW_SELF_HERO;
				else if (hero.Friends.Contains(other.Index))
					result = FriendRequestSendResult.ALREADY_FRIEND_HERO;
				else if (hero.FriendRequestsOut.Contains(other.Index))
					result = FriendRequestSendResult.ALREADY_FRIEND_REQUEST_SEND;
				else if (hero.FriendRequestsIn.Contains(other.Index))
					result = FriendRequestSendResult.ALREADY_FRIEND_REQUEST_RECEIVE;
				else if (hero.Friends.Count >= MaxFriends)
					result = FriendRequestSendResult.ENOUSH_FRIEND_MAX_COUNT;
				if (result == FriendRequestSendResult.OK)
				{
					hero.FriendRequestsOut.Add(other.Index);
					other.FriendRequestsIn.Add(hero.Index);
					Session to = SessionOf(other.Index);
					if (to != null)
						Proxy.NOTI_FriendRequestReceive(to.Remote, r, hero.Name);
				}
				return Proxy.RES_FriendRequestSend(remote, r, accountIndex, heroIndex, result);
			};

			Stub.REQ_FriendRequestDelete = (remote, ctx, accountIndex, heroIndex, friendHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestDelete");
				Hero other = State.FindHero(friendHeroIndex);
				if (hero == null || other == null)
					return Proxy.RES_FriendRequestDelete(remote, r, accountIndex, heroIndex, FriendRequestDeleteResult.NOT_FIND_HERO_DATA);
				if (!hero.FriendRequestsOut.Remove(other.Index))
					return Proxy.RES_FriendRequestDelete(remote, r, accountIndex, heroIndex, FriendRequestDeleteResult.NOT_FIND_FRIEND_REQUEST);
				other.FriendRequestsIn.Remove(hero.Index);
				return Proxy.RES_FriendRequestDelete(remote, r, accountIndex, heroIndex, FriendRequestDeleteResult.OK);
			};

			Stub.REQ_FriendRequestAccept = (remote, ctx, accountIndex, heroIndex, friendHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestAccept");
				Hero other = State.FindHero(friendHeroIndex);
				if (hero == null || other == null)
					return Proxy.RES_FriendRequestAccept(remote, r, accountIndex, heroIndex, FriendRequestAcceptResult.NOT_FIND_HERO_DATA, 0);
				if (!hero.FriendRequestsIn.Contains(other.Index))
					return Proxy.RES_FriendRequestAccept(remote, r, accountIndex, heroIndex, FriendRequestAcceptResult.NOT_FIND_FRIEND_REQUEST, 0);
				if (hero.Friends.Count >= MaxFriends)
					return Proxy.RES_FriendRequestAccept(remote, r, accountIndex, heroIndex, FriendRequestAcceptResult.ENOUSH_FRIEND_MAX_COUNT, 0);
				if (other.Friends.Count >= MaxFriends)
					return Proxy.RES_FriendRequestAccept(remote, r, accountIndex, heroIndex, FriendRequestAcceptResult.ENOUSH_TARKET_FRIEND_MAX_COUNT, 0);
				hero.FriendRequestsIn.Remove(other.Index);
				other.FriendRequestsOut.Remove(hero.Index);
				hero.Friends.Add(other.Index);
				other.Friends.Add(hero.Index);
				return Proxy.RES_FriendRequestAccept(remote, r, accountIndex, heroIndex, FriendRequestAcceptResult.OK, 1);
			};

			Stub.REQ_FriendRequestDeny = (remote, ctx, accountIndex, heroIndex, friendHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendRequestDeny");
				Hero other = State.FindHero(friendHeroIndex);
				if (hero == null || other == null || !hero.FriendRequestsIn.Remove(other.Index))
					return Proxy.RES_FriendRequestDeny(remote, r, accountIndex, heroIndex, FriendRequestDenyResult.NOT_FIND_FRIEND_REQUEST);
				other.FriendRequestsOut.Remove(hero.Index);
				return Proxy.RES_FriendRequestDeny(remote, r, accountIndex, heroIndex, FriendRequestDenyResult.OK);
			};

			Stub.REQ_FriendDelete = (remote, ctx, accountIndex, heroIndex, friendHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendDelete");
				Hero other = State.FindHero(friendHeroIndex);
				if (hero == null || other == null || !hero.Friends.Remove(other.Index))
					return Proxy.RES_FriendDelete(remote, r, accountIndex, heroIndex, FriendDeleteResult.NOT_FIND_FRIEND_HERO_DATA);
				other.Friends.Remove(hero.Index);
				return Proxy.RES_FriendDelete(remote, r, accountIndex, heroIndex, FriendDeleteResult.OK);
			};

			// A gift is an action point to each friend (once a day each), sent by mail; the giver gets as many.
			Stub.REQ_FriendGift = (remote, ctx, accountIndex, heroIndex, friendHeroIndexList) =>
			{
				Hero hero = HeroOf(remote, "REQ_FriendGift");
				List<long> done = new List<long>();
				bool already = false;
				if (hero == null)
					return Proxy.RES_FriendGift(remote, r, accountIndex, heroIndex, FriendGiftResult.NOT_FIND_HERO, done, 0);
				if (friendHeroIndexList != null)
					foreach (long index in friendHeroIndexList)
					{
						Hero friend = State.FindHero(index);
						already |= hero.GiftSentToday.Contains(index);
						if (friend == null || !hero.Friends.Contains(index) || hero.GiftSentToday.Contains(index))
							continue;
						hero.GiftSentToday.Add(index);
						State.SendMail(friend, (int)eREWARD_TYPE.ACTION_POINT, 0, FriendGiftActionPoint, hero.Name, string.Empty);
						done.Add(index);
					}
				FriendGiftResult result = done.Count == 0 ? (already ? FriendGiftResult.ALEADY_TODAY_GIFT_HERO : FriendGiftResult.NOT_FIND_FRIEND_HERO)
					: friendHeroIndexList != null && done.Count < friendHeroIndexList.Count ? FriendGiftResult.COMPLETE_PART_HERO : FriendGiftResult.OK;
				// the client adds reward_action_point to the giver's points and to the day's gift count
				hero.ActionPoint += done.Count * FriendGiftActionPoint;
				return Proxy.RES_FriendGift(remote, r, accountIndex, heroIndex, result, done, done.Count * FriendGiftActionPoint);
			};

			Stub.REQ_OtherHeroBlockList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroBlockList");
				if (hero == null)
					return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.UNKNOWN_ERROR, new List<CUserOtherHeroBlock>(), 0);
				return Proxy.RES_OtherHeroBlockList(remote, r, accountIndex, heroIndex, OtherHeroBlockListResult.OK, BlockList(hero), 0);
			};

			Stub.REQ_OtherHeroBlockAdd = (remote, ctx, accountIndex, heroIndex, blockHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroBlockAdd");
				Hero other = State.FindHero(blockHeroIndex);
				if (hero == null || other == null)
					return Proxy.RES_OtherHeroBlockAdd(remote, r, accountIndex, heroIndex, OtherHeroBlockAddResult.NOT_FIND_HERO, 0);
				if (other == hero)
					return Proxy.RES_OtherHeroBlockAdd(remote, r, accountIndex, heroIndex, OtherHeroBlockAddResult.NOT_ALLOW_SELF_HERO, 0);
				if (hero.Blocks.Contains(other.Index))
					return Proxy.RES_OtherHeroBlockAdd(remote, r, accountIndex, heroIndex, OtherHeroBlockAddResult.ALEADY_BLOCK_HERO, 0);
				hero.Blocks.Add(other.Index);
				hero.Friends.Remove(other.Index);
				other.Friends.Remove(hero.Index);
				return Proxy.RES_OtherHeroBlockAdd(remote, r, accountIndex, heroIndex, OtherHeroBlockAddResult.OK, 1);
			};

			Stub.REQ_OtherHeroBlockDelete = (remote, ctx, accountIndex, heroIndex, blockHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroBlockDelete");
				if (hero == null)
					return Proxy.RES_OtherHeroBlockDelete(remote, r, accountIndex, heroIndex, OtherHeroBlockDeleteResult.NOT_FIND_HERO);
				if (!hero.Blocks.Remove(blockHeroIndex))
					return Proxy.RES_OtherHeroBlockDelete(remote, r, accountIndex, heroIndex, OtherHeroBlockDeleteResult.NOT_FIND_BLOCK_HERO);
				return Proxy.RES_OtherHeroBlockDelete(remote, r, accountIndex, heroIndex, OtherHeroBlockDeleteResult.OK);
			};

			Stub.REQ_OtherHeroInfo = (remote, ctx, accountIndex, heroIndex, otherHeroIndex) =>
			{
				Got(remote, "REQ_OtherHeroInfo");
				Hero other = State.FindHero(otherHeroIndex);
				if (other == null)
					return Proxy.RES_OtherHeroInfo(remote, r, accountIndex, heroIndex, OtherHeroInfoResult.NOT_FIND_HERO_Data, new CBattleHeroInfo(), new List<int>());
				return Proxy.RES_OtherHeroInfo(remote, r, accountIndex, heroIndex, OtherHeroInfoResult.OK, BattleInfo(other), new List<int>());
			};

			Stub.REQ_OtherHeroRelation = (remote, ctx, accountIndex, heroIndex, otherHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_OtherHeroRelation");
				Hero other = State.FindHero(otherHeroIndex);
				COtherHeroRelation relation = new COtherHeroRelation();
				relation.m_otherHeroIndex = otherHeroIndex;
				if (hero == null || other == null)
					return Proxy.RES_OtherHeroRelation(remote, r, accountIndex, heroIndex, OtherHeroRelationResult.NOT_FIND_HERO_Data, relation);
				relation.m_isFriend = hero.Friends.Contains(other.Index);
				relation.m_isFriendRequestSend = hero.FriendRequestsOut.Contains(other.Index);
				relation.m_isFriendRequestReceive = hero.FriendRequestsIn.Contains(other.Index);
				relation.m_isBlock = hero.Blocks.Contains(other.Index);
				relation.m_isGuild = hero.GuildID != 0 && hero.GuildID == other.GuildID;
				return Proxy.RES_OtherHeroRelation(remote, r, accountIndex, heroIndex, OtherHeroRelationResult.OK, relation);
			};

			BindGuild();
			BindInvite();
			BindEmblemAuction();
		}

		void BindGuild()
		{
			Stub.REQ_GuildState = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildState");
				if (hero == null)
					return Proxy.RES_GuildState(remote, r, new CGuildInfo(), new CGuildRequestJoinInfo(), new CShortGuildInfo(), GuildStateResult.INVALID_HERO);
				return Proxy.RES_GuildState(remote, r, GuildInfo(GuildOf(hero.GuildID)), JoinInfo(hero), ShortGuild(hero), GuildStateResult.OK);
			};

			Stub.REQ_GuildInfo = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildInfo");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildInfo(remote, r, new CGuildInfo(), GuildInfoResult.INVALID_HERO);
				return Proxy.RES_GuildInfo(remote, r, GuildInfo(guild), guild == null ? GuildInfoResult.INVALID_GUILD_ID : GuildInfoResult.OK);
			};

			Stub.REQ_GuildNameOverlapCheck = (remote, ctx, guildName) =>
			{
				Got(remote, "REQ_GuildNameOverlapCheck");
				foreach (Guild guild in State.Guilds.Values)
					if (guild.Name == guildName)
						return Proxy.RES_GuildNameOverlapCheck(remote, r, GuildNameOverlapResult.OVERLAP_NAME);
				return Proxy.RES_GuildNameOverlapCheck(remote, r, GuildNameOverlapResult.OK);
			};

			// Making a guild costs DATA_CONFIG guild_Make_Cash gems (refused without them).
			Stub.REQ_GuildMake = (remote, ctx, accountIndex, heroIndex, guildName, guildNotice) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildMake");
				List<CItemInfo> changed = new List<CItemInfo>();
				if (hero == null)
					return Proxy.RES_GuildMake(remote, r, new CGuildInfo(), new CShortGuildInfo(), changed, GuildMakeResult.INVALID_HERO);
				if (hero.GuildID != 0)
					return Proxy.RES_GuildMake(remote, r, new CGuildInfo(), ShortGuild(hero), changed, GuildMakeResult.ALREADY_IN_GUILD);
				foreach (Guild other in State.Guilds.Values)
					if (other.Name == guildName)
						return Proxy.RES_GuildMake(remote, r, new CGuildInfo(), new CShortGuildInfo(), changed, GuildMakeResult.OVERLAP_NAME);
				if (hero.Level < State.Tables.GetInt("Table_DATA_CONFIG", 100, "guild_Make_Lv", 0))
					return Proxy.RES_GuildMake(remote, r, new CGuildInfo(), new CShortGuildInfo(), changed, GuildMakeResult.NOT_ENOUGH_LEVEL);
				int cost = State.Tables.GetInt("Table_DATA_CONFIG", 100, "guild_Make_Cash", 0);
				if (hero.Cash < cost)
					return Proxy.RES_GuildMake(remote, r, new CGuildInfo(), new CShortGuildInfo(), changed, GuildMakeResult.NOT_ENOUGH_CASH);
				hero.Cash -= cost;
				Guild guild = new Guild();
				guild.ID = State.NewGuildID();
				guild.Name = guildName ?? string.Empty;
				guild.Notice = guildNotice ?? string.Empty;
				guild.Master = hero.Index;
				guild.Members.Add(hero.Index);
				guild.Grades[hero.Index] = GuildMasterGrade;
				State.Guilds.Add(guild.ID, guild);
				hero.GuildID = guild.ID;
				hero.RequestedGuild = 0;
				SendGuildTag(hero);
				return Proxy.RES_GuildMake(remote, r, GuildInfo(guild), ShortGuild(hero), changed, GuildMakeResult.OK);
			};

			Stub.REQ_GuildSearch = (remote, ctx, accountIndex, heroIndex, guildName) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildSearch");
				List<CGuildSearchInfo> list = new List<CGuildSearchInfo>();
				if (hero == null)
					return Proxy.RES_GuildSearch(remote, r, list, GuildSearchResult.INVALID_HERO);
				foreach (Guild guild in State.Guilds.Values)
					if (string.IsNullOrEmpty(guildName) || guild.Name.Contains(guildName))
					{
						CGuildSearchInfo info = new CGuildSearchInfo();
						info.m_guildInfo = GuildInfo(guild);
						info.m_status = hero.RequestedGuild == guild.ID ? 1 : 0;
						info.m_requestTime = hero.RequestedGuild == guild.ID ? hero.RequestedGuildDate : string.Empty;
						list.Add(info);
					}
				return Proxy.RES_GuildSearch(remote, r, list, GuildSearchResult.OK);
			};

			Stub.REQ_GuildMembers = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildMembers");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildMembers(remote, r, new List<CGuildHeroInfo>(), GuildMembersResult.INVALID_HERO);
				if (guild == null)
					return Proxy.RES_GuildMembers(remote, r, new List<CGuildHeroInfo>(), GuildMembersResult.INVALID_GUILDID);
				return Proxy.RES_GuildMembers(remote, r, GuildInfo(guild).m_guildMembers, GuildMembersResult.OK);
			};

			Stub.REQ_GuildRequestJoin = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildRequestJoin");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildRequestJoin(remote, r, new CGuildRequestJoinInfo(), new CShortGuildInfo(), GuildRequestJoinResult.INVALID_HERO);
				if (guild == null)
					return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.INVALID_GUILDID);
				if (hero.GuildID == guildID)
					return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.ALREADY_THIS_GUILD_MEMBER);
				if (hero.GuildID != 0)
					return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.ALREADY_OTHER_GUILD_MEMBER);
				if (hero.RequestedGuild != 0)
					return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.ALREADY_REQUEST_JOIN);
				if (guild.Members.Count >= GuildMaxMember)
					return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.ALREADY_FULL);
				// A guild that takes members at once (its setting's auto join, on by default) takes
				// the hero in; the others keep the request for the master.
				if (guild.Setting == null || guild.Setting.m_isAutoJoin)
				{
					guild.Members.Add(hero.Index);
					guild.Grades[hero.Index] = GuildMemberGrade;
					hero.GuildID = guild.ID;
					CGuildRequestJoinInfo joined = new CGuildRequestJoinInfo();
					joined.m_guildInfo = GuildInfo(guild);
					joined.m_requestJoinDate = Now();
					SendGuildTag(hero);
					return Proxy.RES_GuildRequestJoin(remote, r, joined, ShortGuild(hero), GuildRequestJoinResult.OK);
				}
				hero.RequestedGuild = guildID;
				hero.RequestedGuildDate = Now();
				guild.Requests.Add(hero.Index);
				return Proxy.RES_GuildRequestJoin(remote, r, JoinInfo(hero), ShortGuild(hero), GuildRequestJoinResult.OK);
			};

			Stub.REQ_GuildCancelJoin = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildCancelJoin");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildCancelJoin(remote, r, GuildCancelJoinResult.INVALID_HERO);
				if (guild == null || hero.RequestedGuild != guildID)
					return Proxy.RES_GuildCancelJoin(remote, r, GuildCancelJoinResult.NOT_REQUEST_JOIN);
				guild.Requests.Remove(hero.Index);
				hero.RequestedGuild = 0;
				return Proxy.RES_GuildCancelJoin(remote, r, GuildCancelJoinResult.OK);
			};

			Stub.REQ_GuildRequestJoinHeros = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildRequestJoinHeros");
				Guild guild = GuildOf(guildID);
				List<CGuildWaitingJoinHero> list = new List<CGuildWaitingJoinHero>();
				if (hero == null)
					return Proxy.RES_GuildRequestJoinHeros(remote, r, list, GuildRequestJoinHerosResult.INVALID_HERO);
				if (guild == null)
					return Proxy.RES_GuildRequestJoinHeros(remote, r, list, GuildRequestJoinHerosResult.INVALID_GUILDID);
				foreach (long index in guild.Requests)
				{
					Hero other = State.FindHero(index);
					if (other == null)
						continue;
					CGuildWaitingJoinHero info = new CGuildWaitingJoinHero();
					info.m_accountIndex = other.AccountIndex;
					info.m_heroIndex = other.Index;
					info.m_name = other.Name;
					info.m_templateID = other.TemplateID;
					info.m_job = other.Job;
					info.m_jobLevel = other.JobLevel;
					info.m_level = other.Level;
					info.m_remainSec = 24 * 3600;
					list.Add(info);
				}
				return Proxy.RES_GuildRequestJoinHeros(remote, r, list, GuildRequestJoinHerosResult.OK);
			};

			Stub.REQ_GuildAllowJoin = (remote, ctx, accountIndex, heroIndex, allowHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildAllowJoin");
				Hero other = State.FindHero(allowHeroIndex);
				Guild guild = hero == null ? null : GuildOf(hero.GuildID);
				if (hero == null || other == null)
					return Proxy.RES_GuildAllowJoin(remote, r, new CGuildHeroInfo(), GuildAllowJoinResult.NOT_HERO_ID);
				if (guild == null)
					return Proxy.RES_GuildAllowJoin(remote, r, new CGuildHeroInfo(), GuildAllowJoinResult.GUILD_NOT_EXIST);
				if (guild.Master != hero.Index)
					return Proxy.RES_GuildAllowJoin(remote, r, new CGuildHeroInfo(), GuildAllowJoinResult.NOT_GUILD_MANAGER);
				if (!guild.Requests.Contains(other.Index))
					return Proxy.RES_GuildAllowJoin(remote, r, new CGuildHeroInfo(), GuildAllowJoinResult.NOT_REQUEST_JOIN);
				if (guild.Members.Count >= GuildMaxMember)
					return Proxy.RES_GuildAllowJoin(remote, r, new CGuildHeroInfo(), GuildAllowJoinResult.MAX_MEMBER_COUNT);
				guild.Requests.Remove(other.Index);
				guild.Members.Add(other.Index);
				guild.Grades[other.Index] = GuildMemberGrade;
				other.GuildID = guild.ID;
				other.RequestedGuild = 0;
				SendGuildTag(other);
				return Proxy.RES_GuildAllowJoin(remote, r, GuildHero(guild, other), GuildAllowJoinResult.OK);
			};

			Stub.REQ_GuildDenyJoin = (remote, ctx, accountIndex, heroIndex, denyHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildDenyJoin");
				Hero other = State.FindHero(denyHeroIndex);
				Guild guild = hero == null ? null : GuildOf(hero.GuildID);
				if (hero == null || other == null)
					return Proxy.RES_GuildDenyJoin(remote, r, GuildDenyJoinResult.NOT_HERO_ID);
				if (guild == null)
					return Proxy.RES_GuildDenyJoin(remote, r, GuildDenyJoinResult.GUILD_NOT_EXIST);
				if (guild.Master != hero.Index)
					return Proxy.RES_GuildDenyJoin(remote, r, GuildDenyJoinResult.NOT_GUILD_MANAGER);
				if (!guild.Requests.Remove(other.Index))
					return Proxy.RES_GuildDenyJoin(remote, r, GuildDenyJoinResult.NOT_REQUEST_JOIN);
				other.RequestedGuild = 0;
				return Proxy.RES_GuildDenyJoin(remote, r, GuildDenyJoinResult.OK);
			};

			Stub.REQ_GuildWithdrawal = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildWithdrawal");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildWithdrawal(remote, r, GuildWithdrawalResult.INVALID_HERO);
				if (guild == null)
					return Proxy.RES_GuildWithdrawal(remote, r, GuildWithdrawalResult.INVALID_GUILDID);
				if (!guild.Members.Contains(hero.Index))
					return Proxy.RES_GuildWithdrawal(remote, r, GuildWithdrawalResult.NOT_GUILD_MEMBER);
				if (guild.Master == hero.Index && guild.Members.Count > 1)
					return Proxy.RES_GuildWithdrawal(remote, r, GuildWithdrawalResult.GUILD_MASTER);
				guild.Members.Remove(hero.Index);
				guild.Grades.Remove(hero.Index);
				hero.GuildID = 0;
				if (guild.Members.Count == 0)
					State.Guilds.Remove(guild.ID);
				SendGuildTag(hero);
				return Proxy.RES_GuildWithdrawal(remote, r, GuildWithdrawalResult.OK);
			};
		}
	}
}
