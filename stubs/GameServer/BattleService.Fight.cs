// Game server stand-in: the fight's answers (a chapter's EXP and first-clear rewards).
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// A chapter clear's EXP (bonus ADVENTURE_EXP_EVENT) or gold (ADVENTURE_ZENY_EVENT): no table
		/// holds the EXP, so the stand-in gives as many EXP as the chapter's gold reward
		/// (Table_MAP_CHAPTER reward_Money); a running adventure event of the bonus's kind adds its
		/// rate on top (1 + its rate, as the client's result shows it: +150% for 150).
		/// </summary>
		int ChapterReward(int chapterID, eEVENT_TYPE bonus)
		{
			return (int)(State.Tables.GetInt("Table_MAP_CHAPTER", chapterID, "reward_Money", 0) * (1f + EventRate(bonus, 0f)));
		}

		/// <summary>
		/// On a chapter's first clear, its first_Clear_Reward_Group (gold, items...) is given; the
		/// list names them (route ChapterFirstClear) with the changed items; empty otherwise.
		/// </summary>
		CRewardList FirstClearRewards(Hero hero, int chapterID, bool first)
		{
			CRewardList list = Rewards(hero, RewardRoute.ChapterFirstClear);
			JObject row = State.Tables.Row("Table_MAP_CHAPTER", chapterID);
			JArray group = first && row != null ? row["first_Clear_Reward_Group"] as JArray : null;
			if (group == null)
				return list;
			foreach (JToken reward in group)
			{
				CRewardList one = Give(hero, RewardRoute.ChapterFirstClear, Tables.EnumOf(reward["first_Clear_Reward_Type"], eREWARD_TYPE.NONE),
					Tables.CodeIndex(reward["first_Clear_Reward_Codename"]), reward.Value<int?>("first_Clear_Reward_Count") ?? 0);
				list.m_lstReward.AddRange(one.m_lstReward);
				list.m_lstChangedItem.AddRange(one.m_lstChangedItem);
				list.m_lstChangedCard.AddRange(one.m_lstChangedCard);
			}
			list.m_currGold = hero.Gold;
			list.m_currCash = hero.Cash;
			list.m_currActionPoint = hero.ActionPoint;
			return list;
		}
	}
}
