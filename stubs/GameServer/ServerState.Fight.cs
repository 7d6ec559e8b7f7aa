// Game server stand-in: the fight's part of the state (a new hero's starting weapon).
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
	}
}
