// Game server stand-in: the guilds' world trees (grade, level, love, prisms) and what each member did with them.
using System;
using System.Collections.Generic;

namespace GameServer
{
	public partial class ServerState
	{
		/// <summary>
		/// The world tree each guild bought, by guild ID.
		/// </summary>
		public Dictionary<long, GuildTree> GuildTrees = new Dictionary<long, GuildTree>();

		/// <summary>
		/// Seconds for a tree to grow its grade's prisms (Table_WORLDTREE_INFO guild_Reward_Count),
		/// up to DATA_CONFIG worldtree_Reward_Max; a run sets fewer in ServerState.json to see them grow.
		/// </summary>
		public int TreePrismSeconds = 3600;
	}

	public class GuildTree
	{
		public int Grade = 1;
		public int Level = 1;
		/// <summary>
		/// Love toward the next level (given love and items' points), and today's.
		/// </summary>
		public long LovePoint;
		public long TodayLove;
		public DateTime LoveLastTime;
		public DateTime UpgradeTime;
		/// <summary>
		/// Prisms grown and not yet shared, and when the last one grew.
		/// </summary>
		public int TotalPrism;
		public DateTime PrismTime;
		/// <summary>
		/// When each member (hero index) last gave love, gave items, and took the day's reward.
		/// </summary>
		public Dictionary<long, DateTime> LoveGiven = new Dictionary<long, DateTime>();
		public Dictionary<long, DateTime> ItemGiven = new Dictionary<long, DateTime>();
		public Dictionary<long, int> ItemPoints = new Dictionary<long, int>();
		public Dictionary<long, DateTime> RewardTaken = new Dictionary<long, DateTime>();
	}
}
