// Game server stand-in: the scenario chapters' rules the answers need (stars of a clear, the
// episode quests the hero keeps, the sweep of a three-star chapter with tickets).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The chapter clear ticket (AvatarInventory.GetEtcItemCount CHAPTER_CLEAR_TICKET).
		/// </summary>
		public const int ChapterClearTicket = 70020;

		void BindChapters()
		{
			// The sweep: each run of a chapter cleared on three stars takes a ticket and the
			// chapter's action points and gives its clear gold and EXP.
			Stub.REQ_ResultSingleChapter_atOnce = (remote, ctx, heroIndex, episodeID, chapterID, clearCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_ResultSingleChapter_atOnce");
				List<CRewardChapter> rewards = new List<CRewardChapter>();
				if (hero == null)
					return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.INVALID_HERO_INDEX, heroIndex, new CBattleHeroInfo(), rewards, new List<CUserQuest>(), new List<CProbabilityEventInfo>());
				EpisodeState state;
				CChapterEnterInfo chapter = ChapterList(hero, episodeID, out state).Find(c => c.m_templateID == chapterID);
				if (chapter == null || clearCount <= 0)
					return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.INVLAID_CHAPTER_INDEX, heroIndex, BattleInfo(hero), rewards, new List<CUserQuest>(), new List<CProbabilityEventInfo>());
				if (chapter.m_star_result < 3)
					return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.NOT_FULL_STAR, heroIndex, BattleInfo(hero), rewards, new List<CUserQuest>(), new List<CProbabilityEventInfo>());
				int tickets = 0;
				foreach (CItemInfo item in hero.ItemInventory.Values)
					if (item.m_templateID == ChapterClearTicket)
						tickets += Math.Max(1, item.m_count);
				if (tickets < clearCount)
					return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.NOT_ITEM_ENOUGH, heroIndex, BattleInfo(hero), rewards, new List<CUserQuest>(), new List<CProbabilityEventInfo>());
				if (hero.ActionPoint < chapter.m_cost_action_point * clearCount)
					return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.NOT_ACTIONPOINT_ENOUGH, heroIndex, BattleInfo(hero), rewards, new List<CUserQuest>(), new List<CProbabilityEventInfo>());
				TakeItem(hero, ChapterClearTicket, clearCount, new List<CItemInfo>());
				hero.ActionPoint -= chapter.m_cost_action_point * clearCount;
				int gold = ChapterReward(chapterID, eEVENT_TYPE.ADVENTURE_ZENY_EVENT);
				for (int i = 0; i < clearCount; ++i)
				{
					CRewardChapter reward = new CRewardChapter();
					reward.m_episodeID = episodeID;
					reward.m_chapterID = chapterID;
					reward.m_bClear = 1;
					reward.m_star_result = 3;
					reward.m_reward_Gold = gold;
					reward.m_reward_Exp = ChapterReward(chapterID, eEVENT_TYPE.ADVENTURE_EXP_EVENT);
					State.GiveExp(hero, reward.m_reward_Exp);
					reward.m_reward_ItemList = new List<CItemInfo>();
					reward.m_first_reward_list = Rewards(hero, RewardRoute.Fail);
					hero.Gold += gold;
					rewards.Add(reward);
				}
				CountMissions(remote, hero, eCONDITON.CHAPTER_CLEAR_COUNT, clearCount);
				return Proxy.RES_ResultSingleChapter_atOnce(remote, r, ChapterAtOnceResult.OK, heroIndex, BattleInfo(hero), rewards, RefreshQuests(hero), ProbabilityEvents((int)eUI_ID.ADVENTURE));
			};
		}

		/// <summary>
		/// The stars of a clear after the seconds played: three within the chapter's clear_Time plus
		/// rank 3's clear_Rank_Time_Over (hundredths of a second), two within rank 2's, else one, as
		/// the dungeon's star bar counts them down.
		/// </summary>
		int ClearStars(int chapterID, double seconds)
		{
			int clearTime = State.Tables.GetInt("Table_MAP_CHAPTER", chapterID, "clear_Time", 0);
			for (int rank = 3; rank > 1; --rank)
				if (seconds < (clearTime + State.Tables.GetInt("Table_MAP_CLEAR_RANK", rank, "clear_Rank_Time_Over", 0)) * 0.01)
					return rank;
			return 1;
		}

		/// <summary>
		/// Brings the hero's quests up to date with Table_QUEST for each open episode (in index
		/// order, the episode's QUEST_EPISODE_CLEAR quest last, as the client takes the last as the
		/// episode's total): a chapter-clear quest is DONE once its chapter is cleared, the total one
		/// counts the others rewarded and is DONE when all are. Returns the quests that changed.
		/// </summary>
		List<CUserQuest> RefreshQuests(Hero hero)
		{
			List<CUserQuest> changed = new List<CUserQuest>();
			JObject rows = State.Tables.Get("Table_QUEST");
			if (rows == null)
				return changed;
			List<KeyValuePair<int, JToken>> sorted = new List<KeyValuePair<int, JToken>>();
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				int index;
				if (int.TryParse(pair.Key, out index))
					sorted.Add(new KeyValuePair<int, JToken>(index, pair.Value));
			}
			sorted.Sort((a, b) => a.Key.CompareTo(b.Key));
			foreach (KeyValuePair<int, JToken> pair in sorted)
			{
				int episode = Tables.CodeIndex(pair.Value["quest_Epsiode"]);
				if (!hero.OpenEpisodes.Contains(episode))
					continue;
				eQUEST_CONDITON condition = Tables.EnumOf(pair.Value["quest_Conditon"], eQUEST_CONDITON.NONE);
				CUserQuest quest;
				if (!hero.Quests.TryGetValue(pair.Key, out quest))
				{
					quest = new CUserQuest();
					quest.m_templateID = pair.Key;
					quest.m_episodeID = episode;
					quest.m_questCondition = condition;
					quest.m_questState = UserQuestState.ING;
					quest.m_questMax = Math.Max(1, State.Tables.GetInt("Table_QUEST", pair.Key, "quest_Condition_Count", 1));
					hero.Quests[pair.Key] = quest;
				}
				if (quest.m_questState == UserQuestState.REWARDED)
					continue;
				int count = 0;
				if (condition == eQUEST_CONDITON.QUEST_EPISODE_CLEAR)
				{
					int others = 0;
					foreach (CUserQuest other in hero.Quests.Values)
						if (other.m_episodeID == episode && other != quest)
						{
							others++;
							if (other.m_questState == UserQuestState.REWARDED)
								count++;
						}
					quest.m_questMax = Math.Max(1, others);
				}
				else
				{
					int stars;
					if (hero.Chapters.TryGetValue(Tables.CodeIndex(pair.Value["quest_Condition_Chapter_Codename"]), out stars) && stars > 0)
						count = quest.m_questMax;
				}
				UserQuestState state = count >= quest.m_questMax ? UserQuestState.DONE : UserQuestState.ING;
				if (count != quest.m_questCount || state != quest.m_questState)
				{
					quest.m_questCount = Math.Min(count, quest.m_questMax);
					quest.m_questState = state;
					changed.Add(quest);
				}
			}
			return changed;
		}
	}
}
