/*
 * Turns the three hero packet shapes (CBattleHeroInfo, CMyBattleHeroInfo, CHeroInfo) into the
 * game's P_PozData and P_UserData records, and item and card packets into P_Item entries. Each
 * public converter accepts a null packet: positions fall back to Vector3.zero, and records come
 * back freshly constructed with nothing taken from a packet. The three user-data overloads share
 * SetUserData and SetGuildPvP, so a field added to P_UserData is mapped in one place instead of
 * three. Item and card lists go through GetPItemList, which drops null entries; GetItemList and
 * GetCardList also drop entries whose template id is not above zero.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// Packet data (QuavaRen.C*) to the game's own records (P_PozData, P_UserData, P_Item).
/// </summary>
public partial class NetworkManager
{
	public static P_PozData GetPozData(CBattleHeroInfo hero)
	{
		// Each null check guards its own field read, so a missing hero gives a position and
		// direction of zero instead of an exception.
		return MakePozData(hero == null ? Vector3.zero : hero.m_position, hero == null ? Vector3.zero : hero.m_dir);
	}

	public static P_PozData GetPozData(CMyBattleHeroInfo hero)
	{
		return MakePozData(hero == null ? Vector3.zero : hero.m_position, hero == null ? Vector3.zero : hero.m_dir);
	}

	public static P_PozData GetPozData(CHeroInfo hero)
	{
		return MakePozData(hero == null ? Vector3.zero : hero.m_position, hero == null ? Vector3.zero : hero.m_dir);
	}

	static P_PozData MakePozData(Vector3 position, Vector3 dir)
	{
		P_PozData data = new P_PozData();
		data.m_position = position;
		// None of the converters pass a velocity, so every converted position starts at rest.
		data.m_velocity = Vector3.zero;
		data.m_dir = dir;
		return data;
	}

	public static P_UserData GetUserData(CBattleHeroInfo hero)
	{
		P_UserData data = new P_UserData();
		if (hero == null)
			return data;
		// The record is passed by ref so the helper writes straight into the one built here; the
		// same two helper calls in all three overloads keep their field mappings identical.
		SetUserData(ref data, hero.m_index, hero.m_accountIndex, hero.m_name, hero.m_templateID, hero.m_job, hero.m_jobLevel,
			hero.m_face, hero.m_level, hero.m_exp, hero.m_skillPoint, hero.m_isCostumeSkin);
		data.m_itemEquip = GetPItemList(hero.m_itemEquip).ToArray();
		data.m_cardEquip = GetPItemList(hero.m_cardEquip).ToArray();
		data.m_skillList = hero.m_skillList;
		SetGuildPvP(ref data, hero.m_guildID, hero.m_shortGuildInfo, hero.m_tutorialIndex, hero.m_pvp_grade, hero.m_pvp_exp, hero.m_pvp_rank_point);
		return data;
	}

	public static P_UserData GetUserData(CMyBattleHeroInfo hero)
	{
		P_UserData data = new P_UserData();
		if (hero == null)
			return data;
		SetUserData(ref data, hero.m_index, hero.m_accountIndex, hero.m_name, hero.m_templateID, hero.m_job, hero.m_jobLevel,
			hero.m_face, hero.m_level, hero.m_exp, hero.m_skillPoint, hero.m_isCostumeSkin);
		data.m_itemEquip = GetPItemList(hero.m_itemEquip).ToArray();
		data.m_cardEquip = GetPItemList(hero.m_cardEquip).ToArray();
		data.m_skillList = hero.m_skillList;
		SetGuildPvP(ref data, hero.m_guildID, hero.m_shortGuildInfo, hero.m_tutorialIndex, hero.m_pvp_grade, hero.m_pvp_exp, hero.m_pvp_rank_point);
		return data;
	}

	public static P_UserData GetUserData(CHeroInfo hero)
	{
		P_UserData data = new P_UserData();
		if (hero == null)
			return data;
		SetUserData(ref data, hero.m_index, hero.m_accountIndex, hero.m_name, hero.m_templateID, hero.m_job, hero.m_jobLevel,
			hero.m_face, hero.m_level, hero.m_exp, hero.m_skillPoint, hero.m_isCostumeSkin);
		// CHeroInfo keeps equipment in a dictionary keyed by slot, so GetItemList first orders it
		// by slot and drops empty slots; for example slots {3: sword, 0: helm, 1: template id 0}
		// give [helm, sword].
		data.m_itemEquip = GetPItemList(GetItemList(hero.m_itemEquip)).ToArray();
		// Cards are keyed too, but only the values are taken, in the dictionary's enumeration
		// order rather than sorted by key, and without the template id filter.
		data.m_cardEquip = GetPItemList(hero.m_cardEquip == null ? null : new List<CCardInfo>(hero.m_cardEquip.Values)).ToArray();
		data.m_skillList = hero.m_skillList;
		SetGuildPvP(ref data, hero.m_guildID, hero.m_shortGuildInfo, hero.m_tutorialIndex, hero.m_pvp_grade, hero.m_pvp_exp, hero.m_pvp_rank_point);
		return data;
	}

	static void SetUserData(ref P_UserData data, long index, long accountIndex, string name, int templateID, int job, int jobLevel,
		int face, int level, long exp, int skillPoint, bool isCostumeSkin)
	{
		data.m_index = index;
		data.m_accountIndex = accountIndex;
		data.m_name = name;
		data.m_templateID = templateID;
		data.m_job = job;
		data.m_job_level = jobLevel;
		data.m_face = face;
		data.m_level = level;
		data.m_exp = exp;
		data.m_skillPoint = skillPoint;
		data.m_isCostumeSkin = isCostumeSkin;
	}

	static void SetGuildPvP(ref P_UserData data, long guildID, CShortGuildInfo shortGuildInfo, long tutorialIndex, int pvpGrade, int pvpExp, long pvpRankPoint)
	{
		data.m_guildID = guildID;
		data.m_shortGuildInfo = shortGuildInfo;
		data.m_tutorialIndex = tutorialIndex;
		data.m_pvp_grade = pvpGrade;
		data.m_pvp_exp = pvpExp;
		data.m_pvp_rank_point = pvpRankPoint;
	}

	/// <summary>
	/// An item's options are Table_OPTION indexes; AbilityCode reads their type and value. The
	/// packet has no main ability: type -1 has Equipment take it from the item table.
	/// </summary>
	public static P_Item GetPItem(CItemInfo item)
	{
		P_Item data = new P_Item();
		if (item == null)
			return data;
		data.m_index = item.m_index;
		data.m_templateID = item.m_templateID;
		data.m_count = item.m_count;
		data.m_cardSlotCount = item.m_cardSlotCount;
		data.m_ability = new AbilityCode(-1);
		data.m_ability_0 = new AbilityCode(item.m_ability_0);
		data.m_ability_1 = new AbilityCode(item.m_ability_1);
		data.m_ability_2 = new AbilityCode(item.m_ability_2);
		return data;
	}

	/// <summary>
	/// A card as an inventory entry: its level and exp, its bonus option as the ability.
	/// </summary>
	public static P_Item GetPCard(CCardInfo card)
	{
		P_Item data = new P_Item();
		if (card == null)
			return data;
		data.m_index = card.m_index;
		data.m_templateID = card.m_templateID;
		// Each card becomes a single entry whatever the packet holds, with its level and exp in
		// the card fields.
		data.m_count = 1;
		data.m_card_lv = card.m_level;
		data.m_card_exp = card.m_exp;
		data.m_ability = new AbilityCode(card.m_bonus_ability);
		// The three option slots get default AbilityCode values; the card's bonus option sits in
		// m_ability instead.
		data.m_ability_0 = new AbilityCode();
		data.m_ability_1 = new AbilityCode();
		data.m_ability_2 = new AbilityCode();
		return data;
	}

	public static List<P_Item> GetPItemList(List<CItemInfo> items)
	{
		List<P_Item> list = new List<P_Item>();
		// Only null entries are skipped here; entries with a template id of zero are still
		// converted, and GetItemList is what removes those.
		if (items != null)
			foreach (CItemInfo item in items)
				if (item != null)
					list.Add(GetPItem(item));
		return list;
	}

	public static List<P_Item> GetPItemList(List<CCardInfo> cards)
	{
		List<P_Item> list = new List<P_Item>();
		if (cards != null)
			foreach (CCardInfo card in cards)
				if (card != null)
					list.Add(GetPCard(card));
		return list;
	}

	/// <summary>
	/// The list without its empty entries (null, or no template).
	/// </summary>
	public static List<CItemInfo> GetItemList(List<CItemInfo> items)
	{
		List<CItemInfo> list = new List<CItemInfo>();
		if (items != null)
			foreach (CItemInfo item in items)
				if (item != null && item.m_templateID > 0)
					list.Add(item);
		return list;
	}

	/// <summary>
	/// The equipped items of a CHeroInfo (keyed by slot) in slot order.
	/// </summary>
	public static List<CItemInfo> GetItemList(Dictionary<int, CItemInfo> items)
	{
		List<CItemInfo> list = new List<CItemInfo>();
		if (items == null)
			return list;
		// The keys are copied and sorted because enumerating a Dictionary gives no guaranteed
		// order, and the result must follow the slot numbers.
		List<int> slots = new List<int>(items.Keys);
		slots.Sort();
		foreach (int slot in slots)
			if (items[slot] != null && items[slot].m_templateID > 0)
				list.Add(items[slot]);
		return list;
	}

	public static List<CCardInfo> GetCardList(List<CCardInfo> cards)
	{
		List<CCardInfo> list = new List<CCardInfo>();
		if (cards != null)
			foreach (CCardInfo card in cards)
				if (card != null && card.m_templateID > 0)
					list.Add(card);
		return list;
	}
}
