// Game server stand-in: the Battle service's guild world tree (buying it, love and item gifts that level it, its grade-up, the prisms it grows and the master shares, the members' day reward).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		// the Table_WORLDTREE_INFO row of that grade and level
		JObject TreeRow(int grade, int level)
		{
			JObject rows = State.Tables.Get("Table_WORLDTREE_INFO");
			if (rows == null)
				return null;
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				JObject row = pair.Value as JObject;
				if (IntOf(row, "worldtree_Grade", 0) == grade && IntOf(row, "worldtree_Level", 0) == level)
					return row;
			}
			return null;
		}

		int TreeConfig(string field)
		{
			return State.Tables.GetInt("Table_DATA_CONFIG", 100, field, 0);
		}

		static double UntilTomorrow(DateTime time)
		{
			return time.Date == DateTime.Today ? (DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds : 0;
		}

		// the prisms grown since the last one, as whole growing times have passed
		void GrowPrisms(GuildTree tree)
		{
			int max = TreeConfig("worldtree_Reward_Max");
			if (tree.TotalPrism >= max)
			{
				tree.PrismTime = DateTime.Now;
				return;
			}
			int times = (int)((DateTime.Now - tree.PrismTime).TotalSeconds / State.TreePrismSeconds);
			if (times <= 0)
				return;
			tree.TotalPrism = Math.Min(max, tree.TotalPrism + times * IntOf(TreeRow(tree.Grade, tree.Level), "guild_Reward_Count", 0));
			tree.PrismTime = tree.PrismTime.AddSeconds(times * (double)State.TreePrismSeconds);
		}

		CGuildTree TreeInfo(Guild guild, GuildTree tree, Hero hero)
		{
			CGuildTree info = new CGuildTree();
			info.m_guildID = guild.ID;
			info.m_guildName = guild.Name;
			info.m_treeInteractList = new List<CGuildTreeInteract>();
			if (tree == null)
				return info;
			GrowPrisms(tree);
			info.m_treeGrade = tree.Grade;
			info.m_treeLevel = tree.Level;
			info.m_lovePoint = tree.LovePoint;
			info.m_todayReceiveLove = tree.LoveLastTime.Date == DateTime.Today ? tree.TodayLove : 0;
			info.m_loveReceiveLastTime = tree.LoveLastTime.ToString("yyyy-MM-dd HH:mm:ss");
			info.m_upgradeTime = tree.UpgradeTime.ToString("yyyy-MM-dd HH:mm:ss");
			info.m_totalPrism = tree.TotalPrism;
			info.m_prismReceiveLastTime = tree.PrismTime.ToString("yyyy-MM-dd HH:mm:ss");
			bool full = tree.TotalPrism >= TreeConfig("worldtree_Reward_Max");
			info.m_prismReceiveRemainSec = full ? 0 : Math.Max(1, State.TreePrismSeconds - (DateTime.Now - tree.PrismTime).TotalSeconds);
			info.m_isEnablePrismReceive = tree.TotalPrism > 0;
			if (hero != null && hero.GuildID == guild.ID)
			{
				CGuildTreeInteract mine = new CGuildTreeInteract();
				mine.m_guildID = guild.ID;
				DateTime love, item, reward;
				int points;
				if (tree.LoveGiven.TryGetValue(hero.Index, out love))
				{
					mine.m_dayGiveLoveTime = love.ToString("yyyy-MM-dd HH:mm:ss");
					mine.m_dayGiveLoveRemainSec = UntilTomorrow(love);
				}
				if (tree.ItemGiven.TryGetValue(hero.Index, out item))
					mine.m_dayGiveItemTime = item.ToString("yyyy-MM-dd HH:mm:ss");
				tree.ItemPoints.TryGetValue(hero.Index, out points);
				mine.m_totalGiveItemPoint = points;
				if (tree.RewardTaken.TryGetValue(hero.Index, out reward))
				{
					mine.m_dayRewardReceiveTime = reward.ToString("yyyy-MM-dd HH:mm:ss");
					mine.m_dayRewardReceiveRemainSec = UntilTomorrow(reward);
				}
				info.m_treeInteractList.Add(mine);
			}
			return info;
		}

		GuildTree TreeOf(Guild guild)
		{
			GuildTree tree;
			return guild != null && State.GuildTrees.TryGetValue(guild.ID, out tree) ? tree : null;
		}

		// love (or items' points) toward the next level; a full level moves to the next row
		void Grow(GuildTree tree, long points)
		{
			tree.LovePoint += points;
			tree.TodayLove = (tree.LoveLastTime.Date == DateTime.Today ? tree.TodayLove : 0) + points;
			tree.LoveLastTime = DateTime.Now;
			JObject next;
			while (tree.Level < 10 && (next = TreeRow(tree.Grade, tree.Level + 1)) != null && tree.LovePoint >= IntOf(next, "worldtree_Levelup_Point", 0))
			{
				tree.LovePoint -= IntOf(next, "worldtree_Levelup_Point", 0);
				tree.Level++;
			}
			if (tree.Level >= 10)
				tree.LovePoint = 0;
		}

		void BindTree()
		{
			Stub.REQ_GuildTreeState = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeState");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildTreeState(remote, r, GuildTreeStateResult.INVALID_HERO, accountIndex, heroIndex, new CGuildTree());
				if (guild == null)
					return Proxy.RES_GuildTreeState(remote, r, GuildTreeStateResult.GUILD_NOT_EXIST, accountIndex, heroIndex, new CGuildTree());
				GuildTree tree = TreeOf(guild);
				return Proxy.RES_GuildTreeState(remote, r, tree == null ? GuildTreeStateResult.NOT_TREE_RECEIVE : GuildTreeStateResult.OK, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
			};

			// The master buys the tree (grade 1, level 1) for its row's worldtree_Gradeup_Gold of guild gold.
			Stub.REQ_GuildTreeReceive = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeReceive");
				Guild guild = GuildOf(guildID);
				if (hero == null)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.INVALID_HERO, accountIndex, heroIndex, new CGuildInfo());
				if (guild == null)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.GUILD_NOT_EXIST, accountIndex, heroIndex, new CGuildInfo());
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, GuildInfo(guild));
				if (Grade(guild, hero.Index) < (int)GuildMemberPositionType.SubMaster)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.NOT_GUILD_MANAGER, accountIndex, heroIndex, GuildInfo(guild));
				if (TreeOf(guild) != null)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.ALREADY_GUILD_TREE, accountIndex, heroIndex, GuildInfo(guild));
				int price = IntOf(TreeRow(1, 1), "worldtree_Gradeup_Gold", 0);
				if (guild.Gold < price)
					return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.NOT_ENOUGH_GOLD, accountIndex, heroIndex, GuildInfo(guild));
				guild.Gold -= price;
				GuildTree tree = new GuildTree();
				tree.UpgradeTime = tree.PrismTime = DateTime.Now;
				State.GuildTrees[guild.ID] = tree;
				CGuildInfo info = GuildInfo(guild);
				info.m_guildTree = TreeInfo(guild, tree, hero);
				return Proxy.RES_GuildTreeReceive(remote, r, GuildTreeReceiveResult.OK, accountIndex, heroIndex, info);
			};

			// A member's love, once a day: DATA_CONFIG worldtree_Point_Base points.
			Stub.REQ_GuildTreeGiveLove = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeGiveLove");
				Guild guild = GuildOf(guildID);
				GuildTree tree = TreeOf(guild);
				if (hero == null)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.INVALID_HERO, accountIndex, heroIndex, new CGuildTree());
				if (guild == null)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.GUILD_NOT_EXIST, accountIndex, heroIndex, new CGuildTree());
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
				if (tree == null)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.NOT_TREE_RECEIVE, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
				DateTime last;
				if (tree.LoveGiven.TryGetValue(hero.Index, out last) && last.Date == DateTime.Today)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.ALREADY_GIVE_LOVE, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
				if (tree.Level >= 10)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.TREE_LEVEL_MAX, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
				if (TreeRow(tree.Grade, tree.Level + 1) == null)
					return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.INVALID_TABLE_DATA, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
				tree.LoveGiven[hero.Index] = DateTime.Now;
				Grow(tree, TreeConfig("worldtree_Point_Base"));
				return Proxy.RES_GuildTreeGiveLove(remote, r, GuildTreeGiveLoveResult.OK, accountIndex, heroIndex, TreeInfo(guild, tree, hero));
			};

			// Items (after the day's love) give their ITEM_INFO worldtree_Point_Prey and are used up.
			Stub.REQ_GuildTreeGiveItem = (remote, ctx, accountIndex, heroIndex, guildID, indexList) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeGiveItem");
				Guild guild = GuildOf(guildID);
				GuildTree tree = TreeOf(guild);
				List<CItemInfo> given = new List<CItemInfo>();
				if (hero == null)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.INVALID_HERO, accountIndex, heroIndex, given, new CGuildTree());
				if (guild == null)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.GUILD_NOT_EXIST, accountIndex, heroIndex, given, new CGuildTree());
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, given, TreeInfo(guild, tree, hero));
				if (tree == null)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.NOT_TREE_RECEIVE, accountIndex, heroIndex, given, TreeInfo(guild, tree, hero));
				DateTime last;
				if (!tree.LoveGiven.TryGetValue(hero.Index, out last) || last.Date != DateTime.Today)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.TODAY_NOT_GIVE_LOVE, accountIndex, heroIndex, given, TreeInfo(guild, tree, hero));
				if (tree.Level >= 10)
					return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.TREE_LEVEL_MAX, accountIndex, heroIndex, given, TreeInfo(guild, tree, hero));
				int points = 0;
				foreach (int index in indexList ?? new List<int>())
				{
					CItemInfo item;
					if (!hero.ItemInventory.TryGetValue(index, out item))
						return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.ITEM_NOT_FOUND, accountIndex, heroIndex, new List<CItemInfo>(), TreeInfo(guild, tree, hero));
					points += State.Tables.GetInt("Table_ITEM_INFO", item.m_templateID, "worldtree_Point_Prey", 0);
					given.Add(item);
				}
				foreach (CItemInfo item in given)
					hero.ItemInventory.Remove(item.m_index);
				int total;
				tree.ItemPoints.TryGetValue(hero.Index, out total);
				tree.ItemPoints[hero.Index] = total + points;
				tree.ItemGiven[hero.Index] = DateTime.Now;
				Grow(tree, points);
				return Proxy.RES_GuildTreeGiveItem(remote, r, GuildTreeGiveItemResult.OK, accountIndex, heroIndex, given, TreeInfo(guild, tree, hero));
			};

			// At level 10 the master moves the tree to the next grade's first row, for its gold.
			Stub.REQ_GuildTreeGradeUp = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeGradeUp");
				Guild guild = GuildOf(guildID);
				GuildTree tree = TreeOf(guild);
				if (hero == null)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.INVALID_HERO, accountIndex, heroIndex, new CGuildInfo());
				if (guild == null)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.GUILD_NOT_EXIST, accountIndex, heroIndex, new CGuildInfo());
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, GuildInfo(guild));
				if (Grade(guild, hero.Index) < (int)GuildMemberPositionType.SubMaster)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.NOT_GUILD_MANAGER, accountIndex, heroIndex, GuildInfo(guild));
				if (tree == null)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.NOT_TREE_RECEIVE, accountIndex, heroIndex, GuildInfo(guild));
				if (tree.Level < 10)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.NOT_ENOUGH_LEVEL, accountIndex, heroIndex, GuildInfo(guild));
				JObject next = TreeRow(tree.Grade + 1, 1);
				if (next == null)
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.ALREADY_MAX_GRADE, accountIndex, heroIndex, GuildInfo(guild));
				if (guild.Gold < IntOf(next, "worldtree_Gradeup_Gold", 0))
					return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.NOT_ENOUGH_GOLD, accountIndex, heroIndex, GuildInfo(guild));
				guild.Gold -= IntOf(next, "worldtree_Gradeup_Gold", 0);
				tree.Grade++;
				tree.Level = 1;
				tree.LovePoint = 0;
				tree.UpgradeTime = DateTime.Now;
				CGuildInfo info = GuildInfo(guild);
				info.m_guildTree = TreeInfo(guild, tree, hero);
				return Proxy.RES_GuildTreeGradeUp(remote, r, GuildTreeGradeUpResult.OK, accountIndex, heroIndex, info);
			};

			// A member's day reward: the row's guildmember_Reward_Group, once a day.
			Stub.REQ_GuildTreeMemberReward = (remote, ctx, accountIndex, heroIndex, guildID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreeMemberReward");
				Guild guild = GuildOf(guildID);
				GuildTree tree = TreeOf(guild);
				if (hero == null)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.INVALID_HERO, accountIndex, heroIndex, new CRewardList(), 0);
				if (guild == null)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.GUILD_NOT_EXIST, accountIndex, heroIndex, new CRewardList(), 0);
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, new CRewardList(), 0);
				if (tree == null)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.NOT_TREE_RECEIVE, accountIndex, heroIndex, new CRewardList(), 0);
				DateTime last;
				if (tree.RewardTaken.TryGetValue(hero.Index, out last) && last.Date == DateTime.Today)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.ALREADY_RECEIVE_REWARD, accountIndex, heroIndex, new CRewardList(), UntilTomorrow(last));
				JArray group = TreeRow(tree.Grade, tree.Level)?["guildmember_Reward_Group"] as JArray;
				if (group == null || group.Count == 0)
					return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.INVALID_TABLE_DATA, accountIndex, heroIndex, new CRewardList(), 0);
				CRewardList list = null;
				foreach (JObject reward in group)
				{
					eREWARD_TYPE type;
					Enum.TryParse<eREWARD_TYPE>((string)reward["guildmember_Rewardtype"] ?? string.Empty, out type);
					CRewardList one = Give(hero, RewardRoute.Fail, type, IntOf(reward["guildmember_Rewardcodename"] as JObject, "index", 0), IntOf(reward, "guildmember_Reward_Count", 0));
					if (list == null)
						list = one;
					else
					{
						list.m_lstReward.AddRange(one.m_lstReward);
						list.m_lstChangedItem.AddRange(one.m_lstChangedItem);
						list.m_lstChangedCard.AddRange(one.m_lstChangedCard);
						list.m_currGold = one.m_currGold;
						list.m_currCash = one.m_currCash;
					}
				}
				tree.RewardTaken[hero.Index] = DateTime.Now;
				return Proxy.RES_GuildTreeMemberReward(remote, r, GuildTreeMemberRewardResult.OK, accountIndex, heroIndex, list, UntilTomorrow(DateTime.Now));
			};

			// The master shares the grown prisms: each member's count (the row's guild_Rewardtype and
			// codename) comes to that member by mail.
			Stub.REQ_GuildTreePrismDistribute = (remote, ctx, accountIndex, heroIndex, guildID, distList) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildTreePrismDistribute");
				Guild guild = GuildOf(guildID);
				GuildTree tree = TreeOf(guild);
				if (hero == null)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.INVALID_HERO, accountIndex, heroIndex, 0);
				if (guild == null)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.GUILD_NOT_EXIST, accountIndex, heroIndex, 0);
				if (hero.GuildID != guild.ID)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, 0);
				if (tree == null)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.NOT_TREE_RECEIVE, accountIndex, heroIndex, 0);
				GrowPrisms(tree);
				if (Grade(guild, hero.Index) < (int)GuildMemberPositionType.SubMaster)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.NOT_GUILD_MANAGER, accountIndex, heroIndex, tree.TotalPrism);
				int sum = 0;
				foreach (CGuildPrismDistribute share in distList ?? new List<CGuildPrismDistribute>())
				{
					if (share.m_prismCount < 0 || !guild.Members.Contains(share.m_heroIndex))
						return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.NOT_GUILD_MEMBER, accountIndex, heroIndex, tree.TotalPrism);
					sum += share.m_prismCount;
				}
				if (sum > tree.TotalPrism)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.NOT_ENOUGH_PRISM, accountIndex, heroIndex, tree.TotalPrism);
				JObject row = TreeRow(tree.Grade, tree.Level);
				if (row == null)
					return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.INVALID_TABLE_DATA, accountIndex, heroIndex, tree.TotalPrism);
				eREWARD_TYPE type;
				Enum.TryParse<eREWARD_TYPE>((string)row["guild_Rewardtype"] ?? string.Empty, out type);
				int code = IntOf(row["guild_Rewardcodename"] as JObject, "index", 0);
				foreach (CGuildPrismDistribute share in distList)
				{
					Hero member = State.FindHero(share.m_heroIndex);
					if (member != null && share.m_prismCount > 0)
						State.SendMail(member, (int)type, code, share.m_prismCount, guild.Name, string.Empty);
				}
				tree.TotalPrism -= sum;
				return Proxy.RES_GuildTreePrismDistribute(remote, r, GuildTreePrismDistributeResult.OK, accountIndex, heroIndex, tree.TotalPrism);
			};
		}
	}
}
