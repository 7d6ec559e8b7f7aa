// Game server stand-in: the fight's part of the state (a new hero's starting weapon, EXP and levels).
using System;
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class ServerState
	{
		/// <summary>
		/// A new hero holds its class's starting weapon (Table_PC_RACE make_Pc_Weapon_Item) in its
		/// weapon slot: the weapon's skill group gives the hero its attacks and skills.
		/// </summary>
		void EquipStartWeapon(Hero hero)
		{
			JObject race = Tables.Row("Table_PC_RACE", hero.TemplateID);
			int weapon = race != null ? Tables.CodeIndex(race["make_Pc_Weapon_Item"]) : 0;
			if (weapon <= 0 || Tables.Row("Table_ITEM_INFO", weapon) == null)
				return;
			CItemInfo item = new CItemInfo();
			item.m_index = (int)eEQUIP_SLOT.WEAPON;
			item.m_templateID = weapon;
			item.m_count = 1;
			hero.ItemEquip[item.m_index] = item;
		}

		/// <summary>
		/// Adds EXP; each level's row (need_Exp) is the EXP that clears it, so the hero goes up while
		/// its EXP past the level's start reaches it (up to the last row), and gets the new levels'
		/// skill points.
		/// </summary>
		public void GiveExp(Hero hero, long exp)
		{
			hero.Exp += Math.Max(0, exp);
			string table = LevelTable(hero.TemplateID);
			long start = 0;
			for (int level = 1; level < hero.Level; ++level)
				start += Tables.GetInt(table, level, "need_Exp", 0);
			int from = hero.Level;
			while (Tables.Row(table, hero.Level + 1) != null)
			{
				int need = Tables.GetInt(table, hero.Level, "need_Exp", 0);
				if (need <= 0 || hero.Exp - start < need)
					break;
				start += need;
				hero.Level++;
			}
			if (hero.Level > from)
				GiveLevelSkills(hero, from + 1, hero.Level);
		}
	}
}
