// Game server stand-in: the Battle service's guild emblem auction (a week's bids of guild gold, their ranking, the rank's reward).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		static readonly DateTime FirstAuctionMonday = new DateTime(2000, 1, 3);

		/// <summary>
		/// The auction's week number (weeks from Monday to Monday).
		/// </summary>
		public static int AuctionWeek(DateTime time)
		{
			return (int)((time - FirstAuctionMonday).TotalDays / 7) + 1;
		}

		// the guilds that bid that week, highest first
		List<Guild> Bidders(int week)
		{
			List<Guild> list = new List<Guild>();
			foreach (Guild guild in State.Guilds.Values)
			{
				long gold;
				if (guild.Bids.TryGetValue(week, out gold) && gold > 0)
					list.Add(guild);
			}
			list.Sort((a, b) => b.Bids[week].CompareTo(a.Bids[week]));
			return list;
		}

		// the Table_GUILD_EMBLEM_RANK row (index) whose emblem_Guild_Rank the rank reaches; 0 for none
		int EmblemGrade(int rank)
		{
			JObject rows = State.Tables.Get("Table_GUILD_EMBLEM_RANK");
			int grade = 0, bound = int.MaxValue;
			if (rank <= 0 || rows == null)
				return 0;
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				JObject row = pair.Value as JObject;
				int limit = IntOf(row, "emblem_Guild_Rank", 0);
				if (rank <= limit && limit < bound)
				{
					bound = limit;
					grade = IntOf(row, "index", 0);
				}
			}
			return grade;
		}

		// the guild's emblem: its rank's grade in the last ended week's auction; -1 (the client's no emblem) for none
		int Emblem(Guild guild)
		{
			int grade = EmblemGrade(Bidders(AuctionWeek(DateTime.Now) - 1).IndexOf(guild) + 1);
			return grade > 0 ? grade : -1;
		}

		CGuildAuctionInfo AuctionInfo(Guild guild, int week)
		{
			CGuildAuctionInfo info = new CGuildAuctionInfo();
			info.m_guildID = guild.ID;
			info.m_week = week;
			long gold;
			guild.Bids.TryGetValue(week, out gold);
			info.m_total_gold = gold;
			bool current = week == AuctionWeek(DateTime.Now);
			info.m_end_week_time = current ? (int)(FirstAuctionMonday.AddDays(week * 7) - DateTime.Now).TotalSeconds : 0;
			info.m_rank = Bidders(week).IndexOf(guild) + 1;
			info.m_rank_grade = EmblemGrade(info.m_rank);
			info.m_auction_state = current || Bidders(week).Count > 0 ? EmblemAuctionState.ING : EmblemAuctionState.BLIOND;
			info.m_reward = current || info.m_rank_grade == 0 ? EmblemAuctionRewardState.NONE
				: guild.EmblemRewardedWeeks.Contains(week) ? EmblemAuctionRewardState.REWARD_END : EmblemAuctionRewardState.REWARD;
			return info;
		}

		void BindEmblemAuction()
		{
			Stub.REQ_GuildEmblemAuctionList = (remote, ctx, accountIndex, heroIndex, week) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildEmblemAuctionList");
				List<CGuildAuctionRanking> list = new List<CGuildAuctionRanking>();
				if (hero == null)
					return Proxy.RES_GuildEmblemAuctionList(remote, r, GuildAuctionInfoListResult.INVALID_HERO, week, list);
				if (week <= 0 || week > AuctionWeek(DateTime.Now))
					return Proxy.RES_GuildEmblemAuctionList(remote, r, GuildAuctionInfoListResult.INVALID_WEEK, week, list);
				List<Guild> bidders = Bidders(week);
				for (int i = 0; i < bidders.Count; i++)
				{
					Guild guild = bidders[i];
					Hero master = State.FindHero(guild.Master);
					CGuildAuctionRanking rank = new CGuildAuctionRanking();
					rank.m_guildID = guild.ID;
					rank.m_guild_master = master == null ? string.Empty : master.Name;
					rank.m_guild_name = guild.Name;
					rank.m_bidding_gold = guild.Bids[week];
					rank.m_rank = i + 1;
					rank.m_rank_grade = EmblemGrade(i + 1);
					rank.m_rank_percent = 100f * (i + 1) / bidders.Count;
					rank.m_guild_level = guild.Level;
					list.Add(rank);
				}
				return Proxy.RES_GuildEmblemAuctionList(remote, r, GuildAuctionInfoListResult.OK, week, list);
			};

			// A bid adds guild gold to the guild's bid of the running week.
			Stub.REQ_GuildEmblemAuction = (remote, ctx, accountIndex, heroIndex, guildID, week, gold) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildEmblemAuction");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildEmblemAuction(remote, r, GuildAuctionResult.INVALID_HERO, accountIndex, heroIndex, new CGuildAuctionInfo(), 0);
				if (guild == null || hero.GuildID != guildID)
					return Proxy.RES_GuildEmblemAuction(remote, r, GuildAuctionResult.INVALID_GUILD_ID, accountIndex, heroIndex, new CGuildAuctionInfo(), 0);
				if (week != AuctionWeek(DateTime.Now))
					return Proxy.RES_GuildEmblemAuction(remote, r, GuildAuctionResult.INVALID_WEEK, accountIndex, heroIndex, AuctionInfo(guild, week), guild.Gold);
				if (gold <= 0 || guild.Gold < gold)
					return Proxy.RES_GuildEmblemAuction(remote, r, GuildAuctionResult.NOT_ENOUGH_GOLD, accountIndex, heroIndex, AuctionInfo(guild, week), guild.Gold);
				guild.Gold -= gold;
				long bid;
				guild.Bids.TryGetValue(week, out bid);
				guild.Bids[week] = bid + gold;
				return Proxy.RES_GuildEmblemAuction(remote, r, GuildAuctionResult.OK, accountIndex, heroIndex, AuctionInfo(guild, week), guild.Gold);
			};

			Stub.REQ_GuildEmblemAuctionMyInfo = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildEmblemAuctionMyInfo");
				Guild guild = GuildOf(guildID);
				List<CGuildAuctionInfo> list = new List<CGuildAuctionInfo>();
				if (hero == null)
					return Proxy.RES_GuildEmblemAuctionMyInfo(remote, r, GuildAuctionInfoResult.INVALID_HERO, list);
				if (guild == null)
					return Proxy.RES_GuildEmblemAuctionMyInfo(remote, r, GuildAuctionInfoResult.INVALID_GUILD_ID, list);
				int week = AuctionWeek(DateTime.Now);
				list.Add(AuctionInfo(guild, week));
				list.Add(AuctionInfo(guild, week - 1));
				return Proxy.RES_GuildEmblemAuctionMyInfo(remote, r, GuildAuctionInfoResult.OK, list);
			};

			// The reward of a past week's rank (its Table_GUILD_EMBLEM_RANK row) comes by mail, once.
			Stub.REQ_GuildEmblemAuctionReward = (remote, ctx, accountIndex, heroIndex, guildID, week) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildEmblemAuctionReward");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.INVALID_HERO, accountIndex, heroIndex, guildID, week);
				if (guild == null || hero.GuildID != guildID)
					return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.INVALID_GUILD_ID, accountIndex, heroIndex, guildID, week);
				if (week >= AuctionWeek(DateTime.Now))
					return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.AUCTION_ING, accountIndex, heroIndex, guildID, week);
				CGuildAuctionInfo info = AuctionInfo(guild, week);
				if (info.m_reward == EmblemAuctionRewardState.REWARD_END)
					return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.ALREADY_GET, accountIndex, heroIndex, guildID, week);
				if (info.m_reward != EmblemAuctionRewardState.REWARD)
					return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.NOT_REWARD, accountIndex, heroIndex, guildID, week);
				guild.EmblemRewardedWeeks.Add(week);
				JObject rows = State.Tables.Get("Table_GUILD_EMBLEM_RANK");
				JObject row = rows == null ? null : rows[info.m_rank_grade.ToString()] as JObject;
				if (row != null)
				{
					int type;
					Enum.TryParse<eREWARD_TYPE>((string)row["reward_Type"] ?? string.Empty, out eREWARD_TYPE rewardType);
					type = (int)rewardType;
					JObject code = row["reward_Codename"] as JObject;
					State.SendMail(hero, type, code == null ? 0 : IntOf(code, "index", 0), IntOf(row, "reward_Count", 0), guild.Name, string.Empty);
				}
				return Proxy.RES_GuildEmblemAuctionReward(remote, r, GuildAuctionRewardResult.OK, accountIndex, heroIndex, guildID, week);
			};
		}
	}
}
