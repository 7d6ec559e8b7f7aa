// Game server stand-in: turns a hero of the in-memory state into the packet classes the client reads.
using System.Collections.Generic;
using QuavaRen;

namespace GameServer
{
	public static class Convert
	{
		public static int MaxSlots = 200;

		// The client reads a store's length as its slot count (Battle_HeroInfo), so the empty slots
		// go too, each with its own index (InvenStorage puts an entry in the place of one with the
		// same index).
		static List<T> Slots<T>(SortedDictionary<int, T> held, int count) where T : new()
		{
			List<T> list = new List<T>();
			for (int i = 0; i < count; i++)
			{
				T slot;
				if (!held.TryGetValue(i, out slot))
				{
					slot = new T();
					if (slot is CItemInfo)
						(slot as CItemInfo).m_index = i;
					else if (slot is CCardInfo)
						(slot as CCardInfo).m_index = i;
				}
				list.Add(slot);
			}
			return list;
		}

		public static CHeroInfo ToHeroInfo(Hero hero)
		{
			CHeroInfo info = new CHeroInfo();
			info.m_index = hero.Index;
			info.m_accountIndex = hero.AccountIndex;
			info.m_name = hero.Name;
			info.m_templateID = hero.TemplateID;
			info.m_job = hero.Job;
			info.m_jobLevel = hero.JobLevel;
			info.m_face = hero.Face;
			info.m_level = hero.Level;
			info.m_exp = hero.Exp;
			info.m_skillPoint = hero.SkillPoint;
			info.m_isCostumeSkin = hero.IsCostumeSkin;
			info.m_position = hero.Position;
			info.m_dir = hero.Dir;
			foreach (KeyValuePair<int, CItemInfo> pair in hero.ItemEquip)
				info.m_itemEquip[pair.Key] = pair.Value;
			foreach (KeyValuePair<int, CCardInfo> pair in hero.CardEquip)
				info.m_cardEquip[pair.Key] = pair.Value;
			info.m_skillList = new List<CHeroSkillInfo>(hero.Skills);
			info.m_guildID = hero.GuildID;
			info.m_tutorialIndex = hero.TutorialIndex;
			info.m_pvp_grade = hero.PvPGrade;
			info.m_pvp_exp = hero.PvPExp;
			info.m_pvp_rank_point = hero.PvPRankPoint;
			return info;
		}

		public static CBattleHeroInfo ToBattleHeroInfo(Hero hero, CShortGuildInfo guild)
		{
			CBattleHeroInfo info = new CBattleHeroInfo();
			info.m_index = hero.Index;
			info.m_accountIndex = hero.AccountIndex;
			info.m_name = hero.Name;
			info.m_templateID = hero.TemplateID;
			info.m_lastHeroClass = hero.TemplateID;
			info.m_job = hero.Job;
			info.m_jobLevel = hero.JobLevel;
			info.m_face = hero.Face;
			info.m_level = hero.Level;
			info.m_exp = hero.Exp;
			info.m_skillPoint = hero.SkillPoint;
			info.m_isCostumeSkin = hero.IsCostumeSkin;
			info.m_gold = hero.Gold;
			info.m_cash = hero.Cash;
			info.m_action_point = hero.ActionPoint;
			info.m_chargeTime = hero.ActionPointChargeSeconds(System.DateTime.Now);
			info.m_position = hero.Position;
			info.m_dir = hero.Dir;
			info.m_itemInventory = Slots(hero.ItemInventory, hero.ItemInventoryMax);
			info.m_itemStorage = Slots(hero.ItemStorage, hero.ItemStorageMax);
			info.m_itemEquip = new List<CItemInfo>(hero.ItemEquip.Values);
			info.m_cardInventory = Slots(hero.CardInventory, hero.CardInventoryMax);
			info.m_cardStorage = Slots(hero.CardStorage, hero.CardStorageMax);
			info.m_cardEquip = new List<CCardInfo>(hero.CardEquip.Values);
			info.m_skillList = new List<CHeroSkillInfo>(hero.Skills);
			info.m_guildID = hero.GuildID;
			info.m_shortGuildInfo = guild ?? new CShortGuildInfo();
			info.m_tutorialIndex = hero.TutorialIndex;
			info.m_pvp_grade = hero.PvPGrade;
			info.m_pvp_exp = hero.PvPExp;
			info.m_pvp_rank_point = hero.PvPRankPoint;
			return info;
		}


		public static CMyBattleHeroInfo ToMyBattleHeroInfo(Hero hero, CShortGuildInfo guild)
		{
			return ToMyBattleHeroInfo(hero, guild, new CMyBattleHeroInfo());
		}

		// the same as the chapter entry's CMyHeroInfo
		public static CMyHeroInfo ToMyHeroInfo(Hero hero, CShortGuildInfo guild)
		{
			return (CMyHeroInfo)ToMyBattleHeroInfo(hero, guild, new CMyHeroInfo());
		}

		static CMyBattleHeroInfo ToMyBattleHeroInfo(Hero hero, CShortGuildInfo guild, CMyBattleHeroInfo info)
		{
			info.m_index = hero.Index;
			info.m_accountIndex = hero.AccountIndex;
			info.m_name = hero.Name;
			info.m_templateID = hero.TemplateID;
			info.m_job = hero.Job;
			info.m_jobLevel = hero.JobLevel;
			info.m_face = hero.Face;
			info.m_level = hero.Level;
			info.m_exp = hero.Exp;
			info.m_skillPoint = hero.SkillPoint;
			info.m_isCostumeSkin = hero.IsCostumeSkin;
			info.m_gold = hero.Gold;
			info.m_cash = hero.Cash;
			info.m_action_point = hero.ActionPoint;
			info.m_chargeTime = hero.ActionPointChargeSeconds(System.DateTime.Now);
			info.m_position = hero.Position;
			info.m_dir = hero.Dir;
			// TotalMax: the most slots a store can be extended to (the client's ceiling).
			info.m_itemInventory = Slots(hero.ItemInventory, hero.ItemInventoryMax);
			info.m_itemStorage = Slots(hero.ItemStorage, hero.ItemStorageMax);
			info.m_itemEquip = new List<CItemInfo>(hero.ItemEquip.Values);
			info.m_cardInventory = Slots(hero.CardInventory, hero.CardInventoryMax);
			info.m_cardStorage = Slots(hero.CardStorage, hero.CardStorageMax);
			info.m_cardEquip = new List<CCardInfo>(hero.CardEquip.Values);
			info.m_skillList = new List<CHeroSkillInfo>(hero.Skills);
			info.m_itemInventoryTotalMax = MaxSlots;
			info.m_itemStorageTotalMax = MaxSlots;
			info.m_cardInventoryTotalMax = MaxSlots;
			info.m_cardStorageTotalMax = MaxSlots;
			info.m_guildID = hero.GuildID;
			info.m_shortGuildInfo = guild ?? new CShortGuildInfo();
			info.m_tutorialIndex = hero.TutorialIndex;
			info.m_pvp_grade = hero.PvPGrade;
			info.m_pvp_exp = hero.PvPExp;
			info.m_pvp_rank_point = hero.PvPRankPoint;
			info.m_pvp_enter_point = hero.PvPEnterPoint;
			info.m_pvp_chargeTime = 0;
			info.m_isRaidInviteReceive = hero.IsRaidInviteReceive;
			info.m_isPvPInviteReceive = hero.IsPvPInviteReceive;
			return info;
		}
	}
}
