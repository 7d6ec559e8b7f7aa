// Game server stand-in: the Battle service's card growth, combine and evolution, item craft and extraction, guild management, revival and challenge stages.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// Each answer is computed from the hero's inventories and goods: what a request uses up is
	/// taken away and what it makes is added, or the request is refused for what the state lacks
	/// (gold, gems, materials, a table row that names the recipe).
	/// </summary>
	public partial class BattleService
	{
		/// <summary>
		/// Card growth, by the client's rule (ItemCard.IngredientExp, CardUpgradePopup): each
		/// material card gives its card_Exp × (1 + (level - 1) × Table_DATA_CONFIG card_Exp_Formula)
		/// plus its own EXP (times 1 + a running CARD_EXP_EVENT's rate) and costs the target's
		/// Table_ITEM_INFO material_Cost (CardGrowthGold without it) times a running
		/// CARD_ENCHANT_ZENY_EVENT's rate; the target's Table_CARD_EXP row (its rarity) gives each
		/// level's EXP, up to MaxCardLevel, where the card gets its card_Option's bonus_Option.
		/// </summary>
		public int CardGrowthGold = 100;
		public int MaxCardLevel = 6;
		public int MaxGrowthMaterials = 10;
		/// <summary>
		/// Card combine: the material card (of the same level) is used up and the target card
		/// gains a level, for this much gold.
		/// </summary>
		public int CardCombineGold = 1000;
		public int RevivalCash = 10;
		public int GuildNoticeMaxLength = 100;
		public int GuildGradeNameMaxLength = 10;
		/// <summary>
		/// A guild member donates once in this many hours.
		/// </summary>
		public double GuildDonateHours = 24;

		/// <summary>
		/// The EXP a card of that rarity (Table_CARD_EXP row) needs at that level, as
		/// TableHelper.GetCardMaxExp reads it.
		/// </summary>
		int CardLevelExp(int grade, int level)
		{
			return State.Tables.GetInt("Table_CARD_EXP", grade, "card_Level_" + Math.Min(5, Math.Max(1, level)) + "_Exp", 0);
		}

		/// <summary>
		/// The Table_ITEM_ABILITY_RANDOM row a card's Table_ITEM_CARD_OPTION field names.
		/// </summary>
		JObject CardOption(int templateID, string field)
		{
			JObject card = State.Tables.Row("Table_ITEM_INFO", templateID);
			JObject option = card == null ? null : State.Tables.Row("Table_ITEM_CARD_OPTION", Tables.CodeIndex(card["card_Option"]));
			return option == null ? null : State.Tables.Row("Table_ITEM_ABILITY_RANDOM", Tables.CodeIndex(option[field]));
		}

		/// <summary>
		/// The first ability of an ability list (the bonus the client's popups show), 0 for none.
		/// </summary>
		static int FirstAbility(JObject random)
		{
			JArray list = random == null ? null : random["ability_List"] as JArray;
			return list == null || list.Count == 0 ? 0 : Tables.CodeIndex(list[0]["item_Ability"]);
		}

		CCardInfo CardAt(Hero hero, CardInventory inventory, int index)
		{
			SortedDictionary<int, CCardInfo> cards = Cards(hero, inventory);
			CCardInfo card;
			if (cards == null || !cards.TryGetValue(index, out card) || card.m_templateID <= 0)
				return null;
			return card;
		}

		/// <summary>
		/// How many pieces of an item the hero carries in its inventory.
		/// </summary>
		internal int CountItem(Hero hero, int templateID)
		{
			int count = 0;
			foreach (CItemInfo item in hero.ItemInventory.Values)
				if (item.m_templateID == templateID)
					count += Math.Max(1, item.m_count);
			return count;
		}

		/// <summary>
		/// Takes count pieces of an item from the inventory; the changed slots (emptied ones with
		/// template 0) go to changed.
		/// </summary>
		internal void TakeItem(Hero hero, int templateID, int count, List<CItemInfo> changed)
		{
			foreach (CItemInfo item in new List<CItemInfo>(hero.ItemInventory.Values))
			{
				if (count <= 0)
					break;
				if (item.m_templateID != templateID)
					continue;
				int held = Math.Max(1, item.m_count);
				int used = Math.Min(held, count);
				count -= used;
				if (used >= held)
				{
					hero.ItemInventory.Remove(item.m_index);
					changed.Add(Empty(item.m_index));
				}
				else
				{
					item.m_count = held - used;
					changed.Add(item);
				}
			}
		}

		/// <summary>
		/// The materials a Table_ITEM_CRAFT / Table_CARD_EVOLUTION style list names: code → count.
		/// </summary>
		static Dictionary<int, int> Needs(JToken list, int times)
		{
			Dictionary<int, int> needs = new Dictionary<int, int>();
			JArray array = list as JArray;
			if (array == null)
				return needs;
			foreach (JToken entry in array)
			{
				int code = Tables.CodeIndex(entry["need_Item_Codename"]);
				JToken count = entry["need_Item_Count"];
				if (code == 0)
					continue;
				int n = (count == null ? 1 : (int)count.Value<double>()) * times;
				int have;
				needs.TryGetValue(code, out have);
				needs[code] = have + n;
			}
			return needs;
		}

		Guild GuildOf(Hero hero)
		{
			return hero == null || hero.GuildID == 0 ? null : GuildOf(hero.GuildID);
		}

		static int Grade(Guild guild, long hero)
		{
			int grade;
			return guild.Grades.TryGetValue(hero, out grade) ? grade : 0;
		}

		CHeroDonateStateInfo DonateInfo(Guild guild, Hero hero)
		{
			CHeroDonateStateInfo info = new CHeroDonateStateInfo();
			info.m_memberInfo = GuildHero(guild, hero);
			info.m_memberInfo.m_totalDonate = hero.GuildTotalDonate;
			info.m_memberInfo.m_weekDonate = hero.GuildWeekDonate;
			info.m_guildSumDonate = guild.Gold;
			info.m_guildTotalDonate = guild.TotalDonate;
			info.m_donateRemainTime = hero.LastGuildDonate == DateTime.MinValue ? 0 : (DateTime.Now - hero.LastGuildDonate).TotalSeconds;
			info.m_memberInfo.m_weekDonateInfo = new CGuildHeroDonateInfo();
			info.m_memberInfo.m_weekDonateInfo.m_weekDonateCount = hero.GuildWeekDonateCount;
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_1 = hero.GuildDayDonateCounts[0];
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_2 = hero.GuildDayDonateCounts[1];
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateCount_3 = hero.GuildDayDonateCounts[2];
			double untilTomorrow = (DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds;
			info.m_memberInfo.m_weekDonateInfo.m_weekDonateRemainSec = untilTomorrow;
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_1 = untilTomorrow;
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_2 = untilTomorrow;
			info.m_memberInfo.m_weekDonateInfo.m_dayDonateRemainSec_3 = untilTomorrow;
			return info;
		}

		void BindGrowth()
		{
			Stub.REQ_CardGrowth = (remote, ctx, targetInven, targetIndex, materialIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardGrowth");
				List<int> removed = new List<int>();
				List<CProbabilityEventInfo> events = ProbabilityEvents((int)eUI_ID.CARD_TAP);
				if (hero == null)
					return Proxy.RES_CardGrowth(remote, r, CardGrowth.InvalidCard, (int)targetInven, new CCardInfo(), 0, removed, events);
				CCardInfo target = CardAt(hero, targetInven, targetIndex);
				if (target == null)
					return Proxy.RES_CardGrowth(remote, r, CardGrowth.CardIsEmpty, (int)targetInven, new CCardInfo(), hero.Gold, removed, events);
				if (materialIndex == null || materialIndex.Count == 0 || materialIndex.Count > MaxGrowthMaterials)
					return Proxy.RES_CardGrowth(remote, r, CardGrowth.OverMaxCount, (int)targetInven, target, hero.Gold, removed, events);
				if (target.m_level >= MaxCardLevel)
					return Proxy.RES_CardGrowth(remote, r, CardGrowth.ALREADY_MAX_LEVEL_CARD, (int)targetInven, target, hero.Gold, removed, events);
				long cost = 0;
				JObject config = State.Tables.Row("Table_DATA_CONFIG", 100);
				double alpha = config == null || config["card_Exp_Formula"] == null ? 0 : config["card_Exp_Formula"].Value<double>();
				float expRate = 1f + EventRate(eEVENT_TYPE.CARD_EXP_EVENT, 0f);
				int grade = (int)Tables.EnumOf(State.Tables.Row("Table_ITEM_INFO", target.m_templateID)["rarity"], eRARITY.NONE);
				int exp = target.m_exp;
				for (int level = 1; level < target.m_level; level++)
					exp += CardLevelExp(grade, level);
				int price = (int)Math.Floor(State.Tables.GetInt("Table_ITEM_INFO", target.m_templateID, "material_Cost", CardGrowthGold) * EventRate(eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT));
				List<CCardInfo> materials = new List<CCardInfo>();
				foreach (int index in materialIndex)
				{
					CCardInfo material = CardAt(hero, CardInventory.Inventory, index);
					if (material == null)
						return Proxy.RES_CardGrowth(remote, r, CardGrowth.CardIsEmpty, (int)targetInven, target, hero.Gold, removed, events);
					if (material == target || material.m_isLock || materials.Contains(material))
						return Proxy.RES_CardGrowth(remote, r, CardGrowth.InvalidCard, (int)targetInven, target, hero.Gold, removed, events);
					materials.Add(material);
					double ingredient = State.Tables.GetInt("Table_ITEM_INFO", material.m_templateID, "card_Exp", 0) * (1 + (material.m_level - 1) * alpha) + material.m_exp;
					cost += price;
					exp += (int)Math.Floor(Math.Max(0, (int)Math.Floor(ingredient)) * expRate);
				}
				if (hero.Gold < cost)
					return Proxy.RES_CardGrowth(remote, r, CardGrowth.NOT_ENOUGH_GOLD, (int)targetInven, target, hero.Gold, removed, events);
				hero.Gold -= cost;
				foreach (CCardInfo material in materials)
				{
					hero.CardInventory.Remove(material.m_index);
					removed.Add(material.m_index);
				}
				target.m_level = 1;
				while (target.m_level < MaxCardLevel && exp >= CardLevelExp(grade, target.m_level))
					exp -= CardLevelExp(grade, target.m_level++);
				target.m_exp = exp;
				if (target.m_level >= MaxCardLevel)
					target.m_bonus_ability = FirstAbility(CardOption(target.m_templateID, "bonus_Option"));
				CountMissions(remote, hero, eCONDITON.CARD_UPGRADE, 1);
				return Proxy.RES_CardGrowth(remote, r, CardGrowth.OK, (int)targetInven, target, hero.Gold, removed, events);
			};

			Stub.REQ_CardCombine = (remote, ctx, accountIndex, targetInven, targetIndex, materialIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardCombine");
				if (hero == null)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, new CCardInfo(), 1, 0, materialIndex, CardCombineResult.INVALID_CARD);
				CCardInfo target = CardAt(hero, targetInven, targetIndex);
				if (target == null)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, new CCardInfo(), 1, hero.Gold, materialIndex, CardCombineResult.INVAILD_TARGET_INDEX);
				CCardInfo material = CardAt(hero, CardInventory.Inventory, materialIndex);
				if (material == null)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.INVALID_CARD);
				if (material == target)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.SAME_CARD);
				if (material.m_isLock)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.NOT_ALLOW_LOCK_ITEM);
				if (material.m_level != target.m_level || target.m_level >= MaxCardLevel)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.NOT_SAME_LEVEL_CARD);
				if (hero.Gold < CardCombineGold)
					return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.NOT_ENOUGH_COST);
				hero.Gold -= CardCombineGold;
				hero.CardInventory.Remove(material.m_index);
				target.m_level++;
				target.m_exp = 0;
				return Proxy.RES_CardCombine(remote, r, (int)targetInven, target, 1, hero.Gold, materialIndex, CardCombineResult.OK);
			};

			// Table_ITEM_INFO card_Evolution names the Table_CARD_EVOLUTION row: its gold, its
			// materials (method 1, or method 2 with the key item) and the card it becomes.
			Stub.REQ_CardEvolution = (remote, ctx, accountIndex, heroIndex, isUseKeyItem, targetInven, targetIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardEvolution");
				List<CItemInfo> changed = new List<CItemInfo>();
				if (hero == null)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.UNKNOWN_ERROR, targetInven, new CCardInfo(), 0, changed);
				CCardInfo target = CardAt(hero, targetInven, targetIndex);
				if (target == null)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.INVAILD_BLANK_INDEX, targetInven, new CCardInfo(), hero.Gold, changed);
				if (target.m_level < MaxCardLevel)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.NOT_CARD_MAX_LEVEL, targetInven, target, hero.Gold, changed);
				JObject info = State.Tables.Row("Table_ITEM_INFO", target.m_templateID);
				int evolution = info == null ? 0 : Tables.CodeIndex(info["card_Evolution"]);
				JObject row = evolution == 0 ? null : State.Tables.Row("Table_CARD_EVOLUTION", evolution);
				int result = row == null ? 0 : Tables.CodeIndex(row["reward_Card_Codename"]);
				if (result == 0)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.NOT_ALLOW_EVOLUTION, targetInven, target, hero.Gold, changed);
				string method = isUseKeyItem ? "method_2_" : "method_1_";
				int materialItem = Tables.CodeIndex(row[method + "Material_Item_Codename"]);
				int materialCount = IntOf(row, method + "Material_Item_Count", 0);
				int gold = IntOf(row, "gold_Cost", 0);
				if (hero.Gold < gold)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.NOT_ENOUGH_GOLD, targetInven, target, hero.Gold, changed);
				if (materialItem != 0 && CountItem(hero, materialItem) < materialCount)
					return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.NOT_ENOUGH_MATERIAL_ITEM, targetInven, target, hero.Gold, changed);
				hero.Gold -= gold;
				if (materialItem != 0)
					TakeItem(hero, materialItem, materialCount, changed);
				target.m_templateID = result;
				target.m_level = 1;
				target.m_exp = 0;
				target.m_bonus_ability = FirstAbility(CardOption(result, "bonus_Option2"));
				return Proxy.RES_CardEvolution(remote, r, accountIndex, heroIndex, CardEvolutionResult.OK, targetInven, target, hero.Gold, changed);
			};

			// Table_ITEM_CRAFT names the recipe: its point cost and materials (per piece) and the
			// item made. The materials are taken and the pieces added (or mailed when full).
			Stub.REQ_ItemCraft = (remote, ctx, accountIndex, heroIndex, itemCraftID, craftCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemCraft");
				if (hero == null)
					return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.UNKNOWN_ERROR, new CRewardList());
				CRewardList none = Rewards(hero, RewardRoute.ItemCraft);
				if (craftCount <= 0)
					return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.INVALID_CRAFT_COUNT, none);
				JObject row = State.Tables.Row("Table_ITEM_CRAFT", itemCraftID);
				int made = row == null ? 0 : Tables.CodeIndex(row["result_Item_Info_Codename"]);
				if (made == 0)
					return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.INVALID_ITEM_CRAFT, none);
				ePOINT_TYPE pointType = Tables.EnumOf(row["need_Point_Type"], ePOINT_TYPE.NONE);
				long points = (long)IntOf(row, "need_Point_Count", 0) * craftCount;
				if ((pointType == ePOINT_TYPE.GOLD && hero.Gold < points) || (pointType == ePOINT_TYPE.CASH && hero.Cash < points))
					return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.NOT_ENOUGH_NEEDGOLD, none);
				Dictionary<int, int> needs = Needs(row["need_Item_List"], craftCount);
				foreach (KeyValuePair<int, int> need in needs)
					if (CountItem(hero, need.Key) < need.Value)
						return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.NOT_ENOUGH_NEEDITEM, none);
				if (pointType == ePOINT_TYPE.GOLD)
					hero.Gold -= points;
				else if (pointType == ePOINT_TYPE.CASH)
					hero.Cash -= (int)points;
				List<CItemInfo> changed = new List<CItemInfo>();
				foreach (KeyValuePair<int, int> need in needs)
					TakeItem(hero, need.Key, need.Value, changed);
				CRewardList list = Give(hero, RewardRoute.ItemCraft, eREWARD_TYPE.ITEM, made, craftCount);
				changed.AddRange(list.m_lstChangedItem);
				list.m_lstChangedItem = changed;
				return Proxy.RES_ItemCraft(remote, r, ItemCraftResult.OK, list);
			};

			// Each piece named gives Table_ITEM_INFO extraction_Item (as many as the pieces); an
			// item whose row does not allow extraction, or a locked one, refuses the lot.
			Stub.REQ_ItemExtraction = (remote, ctx, accountIndex, heroIndex, arrItemIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemExtraction");
				if (hero == null)
					return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.UNKNOWN_ERROR, new CRewardList());
				CRewardList none = Rewards(hero, RewardRoute.ItemExtraction);
				if (arrItemIndex == null || arrItemIndex.Count == 0)
					return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.INVALID_ITEM_DATA, none);
				List<CItemInfo> items = new List<CItemInfo>();
				foreach (int index in arrItemIndex)
				{
					CItemInfo item;
					if (!hero.ItemInventory.TryGetValue(index, out item) || item.m_templateID <= 0 || items.Contains(item))
						return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.INVALID_ITEM_DATA, none);
					if (item.m_isLock)
						return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.NOT_ALLOW_LOCK_ITEM, none);
					if (State.Tables.GetInt("Table_ITEM_INFO", item.m_templateID, "extraction_Bool", 0) == 0)
						return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.NOT_ALLOW_ITEM, none);
					JObject row = State.Tables.Row("Table_ITEM_INFO", item.m_templateID);
					if (Tables.CodeIndex(row["extraction_Item"]) == 0)
						return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.INVALID_EXTRACTION, none);
					items.Add(item);
				}
				List<CItemInfo> changed = new List<CItemInfo>();
				CRewardList list = Rewards(hero, RewardRoute.ItemExtraction);
				foreach (CItemInfo item in items)
				{
					hero.ItemInventory.Remove(item.m_index);
					changed.Add(Empty(item.m_index));
				}
				foreach (CItemInfo item in items)
				{
					int made = Tables.CodeIndex(State.Tables.Row("Table_ITEM_INFO", item.m_templateID)["extraction_Item"]);
					CRewardList one = Give(hero, RewardRoute.ItemExtraction, eREWARD_TYPE.ITEM, made, Math.Max(1, item.m_count));
					list.m_lstReward.AddRange(one.m_lstReward);
					changed.AddRange(one.m_lstChangedItem);
					list.m_lstChangedCard.AddRange(one.m_lstChangedCard);
				}
				list.m_lstChangedItem = changed;
				list.m_currGold = hero.Gold;
				list.m_currCash = hero.Cash;
				list.m_currActionPoint = hero.ActionPoint;
				return Proxy.RES_ItemExtraction(remote, r, ItemExtractionResult.OK, list);
			};

			Stub.REQ_GuildMemberExpulsion = (remote, ctx, accountIndex, heroIndex, expulsionIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildMemberExpulsion");
				if (hero == null)
					return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.INVALID_HERO);
				Guild guild = GuildOf(hero);
				if (guild == null)
					return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.GUILD_NOT_EXIST);
				if (Grade(guild, hero.Index) != GuildMasterGrade)
					return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.NOT_GUILD_MANAGER);
				if (expulsionIndex == hero.Index)
					return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.NOT_SELF_EXPULSION);
				if (!guild.Members.Contains(expulsionIndex))
					return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.NOT_GUILD_MEMBER);
				guild.Members.Remove(expulsionIndex);
				guild.Grades.Remove(expulsionIndex);
				Hero member = State.FindHero(expulsionIndex);
				if (member != null)
				{
					member.GuildID = 0;
					SendGuildTag(member);
				}
				return Proxy.RES_GuildMemberExpulsion(remote, r, GuildMemberExpulsionResult.OK);
			};

			// The master sets the other members' grades (1 to 4); the master's own grade is not
			// handed over here.
			Stub.REQ_GuildChangeMemberGrade = (remote, ctx, accountIndex, heroIndex, memberIndex, grade) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildChangeMemberGrade");
				if (hero == null)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, new CGuildInfo(), GuildChangeMemberGradeResult.INVALID_HERO);
				Guild guild = GuildOf(hero);
				if (guild == null)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, new CGuildInfo(), GuildChangeMemberGradeResult.IM_NOT_GUILD_MEMBER);
				if (Grade(guild, hero.Index) != GuildMasterGrade)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.NOT_GUILD_MANAGER);
				if (memberIndex == hero.Index)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.NOT_SELF_CHANGE);
				if (!guild.Members.Contains(memberIndex))
					return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.TARGET_NOT_GUILD_MEMBER);
				if (grade >= GuildMasterGrade || grade < GuildMemberGrade)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.DISABLE_CHANGE_MASTER);
				if (Grade(guild, memberIndex) == grade)
					return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.ALREADY_TARGET_GRADE);
				guild.Grades[memberIndex] = grade;
				SendGuildTag(State.FindHero(memberIndex));
				return Proxy.RES_GuildChangeMemberGrade(remote, r, GuildInfo(guild), GuildChangeMemberGradeResult.OK);
			};

			Stub.REQ_GuildSaveSetting = (remote, ctx, accountIndex, heroIndex, guildsetting) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildSaveSetting");
				CGuildSetting setting = guildsetting ?? new CGuildSetting();
				if (hero == null)
					return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.INVALID_HERO);
				Guild guild = GuildOf(hero);
				if (guild == null)
					return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.IM_NOT_GUILD_MEMBER);
				if (Grade(guild, hero.Index) != GuildMasterGrade)
					return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.NOT_GUILD_MANAGER);
				if ((setting.m_guildNotice ?? string.Empty).Length > GuildNoticeMaxLength)
					return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.NOTICE_OVERFLOW);
				foreach (string name in new string[] { setting.m_gradeName_1, setting.m_gradeName_2, setting.m_gradeName_3, setting.m_gradeName_4, setting.m_gradeName_5 })
					if ((name ?? string.Empty).Length > GuildGradeNameMaxLength)
						return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.GRADE_OVERFLOW);
				guild.Setting = setting;
				guild.Notice = setting.m_guildNotice ?? string.Empty;
				return Proxy.RES_GuildSaveSetting(remote, r, setting, GuildSaveSettingResult.OK);
			};

			Stub.REQ_GuildMemberDonateState = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildMemberDonateState");
				if (hero == null)
					return Proxy.RES_GuildMemberDonateState(remote, r, new CHeroDonateStateInfo(), GuildMemberDonateStateResult.INVALID_HERO);
				Guild guild = GuildOf(hero);
				if (guild == null)
					return Proxy.RES_GuildMemberDonateState(remote, r, new CHeroDonateStateInfo(), GuildMemberDonateStateResult.NOT_GUILD_MEMBER);
				return Proxy.RES_GuildMemberDonateState(remote, r, DonateInfo(guild, hero), GuildMemberDonateStateResult.OK);
			};

			// The gold goes from the hero to the guild; one donation per GuildDonateHours.
			Stub.REQ_GuildMemberDonate = (remote, ctx, accountIndex, heroIndex, donateGold, donateIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildMemberDonate");
				if (hero == null)
					return Proxy.RES_GuildMemberDonate(remote, r, new CHeroDonateStateInfo(), 0, 0, 0, GuildMemberDonateResult.INVALID_HERO);
				Guild guild = GuildOf(hero);
				if (guild == null)
					return Proxy.RES_GuildMemberDonate(remote, r, new CHeroDonateStateInfo(), 0, 0, hero.Gold, GuildMemberDonateResult.NOT_GUILD_MEMBER);
				if (donateGold <= 0 || (hero.LastGuildDonate != DateTime.MinValue && (DateTime.Now - hero.LastGuildDonate).TotalHours < GuildDonateHours))
					return Proxy.RES_GuildMemberDonate(remote, r, DonateInfo(guild, hero), 0, 0, hero.Gold, GuildMemberDonateResult.CANT_DONATE);
				if (hero.Gold < donateGold)
					return Proxy.RES_GuildMemberDonate(remote, r, DonateInfo(guild, hero), 0, 0, hero.Gold, GuildMemberDonateResult.NOT_ENOUGH_GOLD);
				hero.Gold -= donateGold;
				hero.GuildTotalDonate += donateGold;
				hero.GuildWeekDonate += donateGold;
				hero.LastGuildDonate = DateTime.Now;
				hero.GuildWeekDonateCount++;
				if (donateIndex >= 1 && donateIndex <= hero.GuildDayDonateCounts.Length)
					hero.GuildDayDonateCounts[donateIndex - 1]++;
				guild.Gold += donateGold;
				guild.TotalDonate += donateGold;
				return Proxy.RES_GuildMemberDonate(remote, r, DonateInfo(guild, hero), 0, 0, hero.Gold, GuildMemberDonateResult.OK);
			};

			// The next level's Table_GUILD_LV row (lv) names its gold (from the guild's donations)
			// and member count; without it the guild is at its highest level.
			Stub.REQ_GuildLevelup = (remote, ctx, accountIndex, heroIndex, guildLevel) =>
			{
				Hero hero = HeroOf(remote, "REQ_GuildLevelup");
				Guild guild = GuildOf(hero);
				if (hero == null || guild == null)
					return Proxy.RES_GuildLevelup(remote, r, 0, 0, 0, hero == null ? GuildLevelupResult.INVALID_HERO : GuildLevelupResult.NOT_GUILD_MEMBER);
				if (Grade(guild, hero.Index) != GuildMasterGrade)
					return Proxy.RES_GuildLevelup(remote, r, guild.Gold, guild.Level, GuildMaxMember, GuildLevelupResult.NOT_GUILD_MANAGER);
				if (guildLevel <= guild.Level)
					return Proxy.RES_GuildLevelup(remote, r, guild.Gold, guild.Level, GuildMaxMember, GuildLevelupResult.ALREADY_THAT_LEVEL);
				// The cost is the current level's row's (as the guild's edit window shows it); the
				// next level's row must be there.
				JObject row = null, cur = null;
				JObject rows = State.Tables.Get("Table_GUILD_LV");
				if (rows != null && guildLevel == guild.Level + 1)
					foreach (KeyValuePair<string, JToken> pair in rows)
					{
						if (IntOf(pair.Value as JObject, "lv", 0) == guildLevel)
							row = pair.Value as JObject;
						if (IntOf(pair.Value as JObject, "lv", 0) == guild.Level)
							cur = pair.Value as JObject;
					}
				if (row == null || cur == null)
					return Proxy.RES_GuildLevelup(remote, r, guild.Gold, guild.Level, GuildMaxMember, GuildLevelupResult.ALREADY_MAX_LEVEL);
				int need = IntOf(cur, "guild_Lvup_Need_Gold", 0);
				if (guild.Gold < need)
					return Proxy.RES_GuildLevelup(remote, r, guild.Gold, guild.Level, GuildMaxMember, GuildLevelupResult.NOT_ENOUGH_GOLD);
				guild.Gold -= need;
				guild.Level = guildLevel;
				return Proxy.RES_GuildLevelup(remote, r, guild.Gold, guild.Level, IntOf(row, "max_Members", GuildMaxMember), GuildLevelupResult.OK);
			};

			// A revival in a dungeon costs RevivalCash gems.
			Stub.REQ_Revival = (remote, ctx, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_Revival");
				if (hero == null)
					return Proxy.RES_Revival(remote, r, RevivalResult.UNKNOWN_ERROR, heroIndex, 0);
				if (hero.Cash < RevivalCash)
					return Proxy.RES_Revival(remote, r, RevivalResult.NOT_ENOUGH_DIA, heroIndex, hero.Cash);
				hero.Cash -= RevivalCash;
				return Proxy.RES_Revival(remote, r, RevivalResult.OK, heroIndex, hero.Cash);
			};

			// A tower's stages are played in order: stage 1, or the one after the last cleared (the
			// last again once all are cleared, as the client asks); stage 1, or any entry after a
			// climb ended, starts a new climb. Table_TOWER_OF_CHALLENGE (when it has the row) names
			// the level range and the entry item, taken for a new climb once the free tries are used.
			Stub.REQ_ChallengeStageStart = (remote, ctx, accountIndex, heroIndex, templateID, stage) =>
			{
				Hero hero = HeroOf(remote, "REQ_ChallengeStageStart");
				List<CItemInfo> used = new List<CItemInfo>();
				if (hero == null)
					return Proxy.RES_ChallengeStageStart(remote, r, accountIndex, heroIndex, ChallengeStageStartResult.INVALID_HERO, new CUserChallenge(), used);
				CUserChallenge challenge;
				hero.Challenges.TryGetValue(templateID, out challenge);
				JObject row = State.Tables.Row("Table_TOWER_OF_CHALLENGE", templateID);
				JArray list = row == null ? null : row["stage_List"] as JArray;
				int next = challenge == null ? 1 : challenge.m_stage + 1;
				if (list != null && next > list.Count)
					next = list.Count;
				if (stage != next)
					return Proxy.RES_ChallengeStageStart(remote, r, accountIndex, heroIndex, ChallengeStageStartResult.NOT_PRESTAGE_CLEAR, challenge ?? new CUserChallenge(), used);
				bool climb = challenge == null || challenge.m_state != ChallengeState.ING || stage == 1;
				if (row != null)
				{
					int min = IntOf(row, "requirement_Level", 0);
					int max = IntOf(row, "requirement_Max_Level", 0);
					if (hero.Level < min || (max > 0 && hero.Level > max))
						return Proxy.RES_ChallengeStageStart(remote, r, accountIndex, heroIndex, ChallengeStageStartResult.NOT_ALLOW_LEVEL, challenge ?? new CUserChallenge(), used);
					int item = Tables.CodeIndex(row["enter_Item_Codename"]);
					int count = IntOf(row, "enter_Item_Num", 0);
					if (climb && FreeChallenges(hero) > 0)
						hero.ChallengeFreeUsed++;
					else if (climb && item != 0 && count > 0)
					{
						if (CountItem(hero, item) < count)
							return Proxy.RES_ChallengeStageStart(remote, r, accountIndex, heroIndex, ChallengeStageStartResult.NOT_ENOUGH_STAGE_ITEM, challenge ?? new CUserChallenge(), used);
						TakeItem(hero, item, count, used);
					}
				}
				if (climb)
				{
					challenge = new CUserChallenge();
					challenge.m_templateID = templateID;
					hero.Challenges[templateID] = challenge;
					// a new climb starts at full HP (the client keeps the hero's HP to its maximum)
					challenge.m_heroHP = int.MaxValue;
				}
				// m_stage counts the stages cleared (the client plays m_stage + 1)
				challenge.m_stage = stage - 1;
				challenge.m_state = ChallengeState.ING;
				return Proxy.RES_ChallengeStageStart(remote, r, accountIndex, heroIndex, ChallengeStageStartResult.OK, challenge, used);
			};

			// Records the stage's end (HPs, overdrive); a cleared stage gives its
			// Table_TOWER_OF_CHALLENGE_STAGE reward (the tower's stage_List names the rows); a stage
			// ended with the hero dead (HP 0) is no clear.
			Stub.REQ_ChallengeStageEnd = (remote, ctx, accountIndex, heroIndex, templateID, stage, heroHP, heroOverDrivePoint, isClear, arrayObjectHP) =>
			{
				Hero hero = HeroOf(remote, "REQ_ChallengeStageEnd");
				if (hero == null)
					return Proxy.RES_ChallengeStageEnd(remote, r, accountIndex, heroIndex, ChallengeStageEndResult.INVALID_HERO, new CUserChallenge(), new CRewardList());
				CUserChallenge challenge;
				if (!hero.Challenges.TryGetValue(templateID, out challenge) || challenge.m_state != ChallengeState.ING || challenge.m_stage + 1 != stage)
					return Proxy.RES_ChallengeStageEnd(remote, r, accountIndex, heroIndex, ChallengeStageEndResult.NOT_CURRENT_STAGE, challenge ?? new CUserChallenge(), Rewards(hero, RewardRoute.Tower_of_Challenge));
				challenge.m_heroHP = heroHP;
				challenge.m_heroOverDrivePoint = heroOverDrivePoint;
				int[] hp = new int[10];
				if (arrayObjectHP != null)
					for (int i = 0; i < hp.Length && i < arrayObjectHP.Count; i++)
						hp[i] = arrayObjectHP[i];
				challenge.m_objectHP0 = hp[0]; challenge.m_objectHP1 = hp[1]; challenge.m_objectHP2 = hp[2];
				challenge.m_objectHP3 = hp[3]; challenge.m_objectHP4 = hp[4]; challenge.m_objectHP5 = hp[5];
				challenge.m_objectHP6 = hp[6]; challenge.m_objectHP7 = hp[7]; challenge.m_objectHP8 = hp[8];
				challenge.m_objectHP9 = hp[9];
				CRewardList list = Rewards(hero, RewardRoute.Tower_of_Challenge);
				if (!isClear || heroHP <= 0)
				{
					challenge.m_state = ChallengeState.DISABLE;
					return Proxy.RES_ChallengeStageEnd(remote, r, accountIndex, heroIndex, ChallengeStageEndResult.OK, challenge, list);
				}
				JObject tower = State.Tables.Row("Table_TOWER_OF_CHALLENGE", templateID);
				JArray stages = tower == null ? null : tower["stage_List"] as JArray;
				int stageRow = stages != null && stage >= 1 && stage <= stages.Count ? Tables.CodeIndex(stages[stage - 1]) : 0;
				JObject reward = stageRow == 0 ? null : State.Tables.Row("Table_TOWER_OF_CHALLENGE_STAGE", stageRow);
				if (reward != null)
				{
					eREWARD_TYPE type = Tables.EnumOf(reward["reward_Type"], eREWARD_TYPE.NONE);
					int count = IntOf(reward, "reward_Count", 0);
					if (type != eREWARD_TYPE.NONE && count > 0)
						list = Give(hero, RewardRoute.Tower_of_Challenge, type, Tables.CodeIndex(reward["reward_Codename"]), count);
				}
				// the level card reads m_stage + 1 as the stage to play: the last one stays the last
				challenge.m_stage = stages != null ? Math.Min(stage, stages.Count - 1) : stage;
				if (stages != null && stage >= stages.Count)
					challenge.m_state = ChallengeState.REWARDED;
				return Proxy.RES_ChallengeStageEnd(remote, r, accountIndex, heroIndex, ChallengeStageEndResult.OK, challenge, list);
			};
		}
	}
}
