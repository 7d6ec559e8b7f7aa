/*
 * Holds a character's equipped items and equipped cards, keyed by equipment slot, and totals the
 * set bonuses of worn weapons and armor. SetItemEquipList and SetCardEquipList rebuild the two
 * dictionaries from server lists. The getters and setters below then read or patch those
 * dictionaries, and the item and card setters do nothing until the dictionaries exist. Cards are
 * stored three per slot and addressed by a flat index. Set-bonus totals in GroupItemStat are
 * recomputed only when the item list is loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class InventoryBase
{
	/// <summary>
	/// Null until SetItemEquipList runs; every item accessor checks for that first.
	/// </summary>
	protected Dictionary<eEQUIP_SLOT, ItemUnit> ItemEquipDict;
	/// <summary>
	/// Each slot maps to a fixed array of three card positions.
	/// </summary>
	protected Dictionary<eEQUIP_SLOT, ItemCard[]> CardEquipDict;
	/// <summary>
	/// Summed set-bonus values per option, filled by SetGroupItemStat.
	/// </summary>
	private Dictionary<eOPTION_LIST, int> GroupItemStat;

	protected EquipManager equipMng { get { return Singleton<VData>.Instance.Player.equipMng; } }

	public Dictionary<eOPTION_LIST, int> GetGroupItemStat { get { return GroupItemStat; } }

	/// <summary>
	/// Replaces the whole item map; a null list leaves the previous map and totals untouched.
	/// Entries with a template ID of zero or less are empty slots and are skipped, and m_index is
	/// cast straight to the slot enum.
	/// </summary>
	public void SetItemEquipList(List<QuavaRen.CItemInfo> itemList)
	{
		if (null == itemList)
			return;

		ItemEquipDict = new Dictionary<eEQUIP_SLOT, ItemUnit>();
		for (int i = 0; i < itemList.Count; ++i)
		{
			if (itemList[i].m_templateID <= 0)
				continue;

			eEQUIP_SLOT eqSlot = (eEQUIP_SLOT)itemList[i].m_index;
			// A second item for an occupied slot is logged and dropped, so the first one in list
			// order wins.
			if (ItemEquipDict.ContainsKey(eqSlot))
			{
				ItemUnit item1 = ItemEquipDict[eqSlot];
				Debug.LogError(string.Format(
					"duplicated equiped item. type : {0}, index1 : {1}, index2 : {2}",
					eqSlot, item1.GetTableData.index, itemList[i].m_templateID));
			}
			else
				ItemEquipDict.Add(eqSlot, new ItemUnit(itemList[i]));
		}

		// Must run after the map is built, because it reads ItemEquipDict.
		SetGroupItemStat();
	}

	public void SetCardEquipList(List<QuavaRen.CCardInfo> cardList)
	{
		if (null == cardList)
			return;

		CardEquipDict = new Dictionary<eEQUIP_SLOT, ItemCard[]>();
		for (int i = 0; i < cardList.Count; ++i)
		{
			if (cardList[i].m_templateID <= 0)
				continue;

			// The flat card index packs slot and position: index 7 gives slot 7 / 3 = 2 and
			// position 7 % 3 = 1.
			eEQUIP_SLOT eqSlot = (eEQUIP_SLOT)(cardList[i].m_index / 3);
			if (CardEquipDict.ContainsKey(eqSlot) == false)
				CardEquipDict.Add(eqSlot, new ItemCard[3]);

			int index = cardList[i].m_index % 3;
			CardEquipDict[eqSlot][index] = new ItemCard(cardList[i]);
		}
	}

	public ItemUnit GetEquipItem(eEQUIP_SLOT type)
	{
		if (null == ItemEquipDict)
			return null;

		return ItemEquipDict.ContainsKey(type) == false ? null : ItemEquipDict[type];
	}

	/// <summary>
	/// Matches on the item's inventory number (ItemInfo.m_index), not on the slot, by scanning
	/// every equipped item.
	/// </summary>
	public ItemUnit GetEquipItem(int index)
	{
		if (null == ItemEquipDict)
			return null;

		foreach (ItemUnit ut in ItemEquipDict.Values)
		{
			if (null != ut && ut.ItemInfo.m_index == index)
				return ut;
		}
		return null;
	}

	/// <summary>
	/// Adds or overwrites the slot's item. GroupItemStat keeps the totals from the last
	/// SetItemEquipList.
	/// </summary>
	public void SetEquipItem(eEQUIP_SLOT type, QuavaRen.CItemInfo info)
	{
		if (null == ItemEquipDict)
			return;

		if (ItemEquipDict.ContainsKey(type))
			ItemEquipDict[type] = new ItemUnit(info);
		else
			ItemEquipDict.Add(type, new ItemUnit(info));
	}

	public void RemoveEquipItem(eEQUIP_SLOT type)
	{
		if (null == ItemEquipDict)
			return;

		if (ItemEquipDict.ContainsKey(type))
			ItemEquipDict.Remove(type);
	}

	/// <summary>
	/// A missing slot yields a new empty array of three, so callers can read positions 0 to 2
	/// without a null check. Writing into that array stores nothing.
	/// </summary>
	public ItemCard[] GetEquipCardArr(eEQUIP_SLOT type)
	{
		if (null == CardEquipDict || CardEquipDict.ContainsKey(type) == false)
			return new ItemCard[3];

		return CardEquipDict[type];
	}

	public ItemCard GetEquipCard(int index)
	{
		if (null == CardEquipDict)
			return null;

		eEQUIP_SLOT type = (eEQUIP_SLOT)(index / 3);
		if (CardEquipDict.ContainsKey(type))
			return CardEquipDict[type][index % 3];

		return null;
	}

	/// <summary>
	/// Creates the slot's array on demand; a null info clears just that one position.
	/// </summary>
	public void SetEquipCard(int index, QuavaRen.CCardInfo info)
	{
		if (null == CardEquipDict)
			return;

		eEQUIP_SLOT type = (eEQUIP_SLOT)(index / 3);
		if (CardEquipDict.ContainsKey(type) == false)
			CardEquipDict.Add(type, new ItemCard[3]);

		CardEquipDict[type][index % 3] = info != null ? new ItemCard(info) : null;
	}

	/// <summary>
	/// Counts, per set group, how many equipped weapons and armor belong to it, then adds the
	/// option for that piece count. Example: three worn pieces in group 12 look up
	/// set_Parts_Ability_3 of set 12 and add its ability_Value under its option_List. Groups with
	/// only one worn piece add nothing.
	/// </summary>
	protected void SetGroupItemStat()
	{
		// The dictionary is created once and reused. Its entries are cleared before the totals are
		// rebuilt.
		if (null == GroupItemStat)
			GroupItemStat = new Dictionary<eOPTION_LIST, int>();
		else
			GroupItemStat.Clear();

		var listWeaponProt = ItemEquipDict.Values.Where(ut => ut != null && (ut.IsWeapon || ut.IsProtect)).ToList();
		var groupDic = new Dictionary<int, int>();
		int i = 0;
		for (i = 0; i < listWeaponProt.Count; ++i)
		{
			if (listWeaponProt[i].IsSetItem == false)
				continue;

			// The group list is de-duplicated, so one item counts at most once per group.
			List<int> indexList = listWeaponProt[i].GetSetItemGroupIndexList;

			for (int j = 0; j < indexList.Count; ++j)
			{
				if (groupDic.ContainsKey(indexList[j]))
					groupDic[indexList[j]]++;
				else
					groupDic.Add(indexList[j], 1);
			}
		}

		Table_ITEM_SET tbItemSet = null;
		Table_OPTION optionTb = null;
		foreach (int key in groupDic.Keys)
		{
			if (groupDic[key] <= 1)
				continue;

			tbItemSet = TableManager.Get<Table_ITEM_SET>(key);
			if (null == tbItemSet)
				continue;

			optionTb = null;
			switch (groupDic[key])
			{
				case 2:
					{
						optionTb = TableManager.Get<Table_OPTION>(tbItemSet.set_Parts_Ability_2.index);
					}
					break;
				case 3:
					{
						optionTb = TableManager.Get<Table_OPTION>(tbItemSet.set_Parts_Ability_3.index);
					}
					break;
				case 4:
					{
						optionTb = TableManager.Get<Table_OPTION>(tbItemSet.set_Parts_Ability_4.index);
					}
					break;
				case 5:
					{
						optionTb = TableManager.Get<Table_OPTION>(tbItemSet.set_Parts_Ability_5.index);
					}
					break;
				case 6:
					{
						optionTb = TableManager.Get<Table_OPTION>(tbItemSet.set_Parts_Ability_6.index);
					}
					break;
			}

			// Different sets that grant the same option add up under one key.
			if (GroupItemStat.ContainsKey(optionTb.option_List))
				GroupItemStat[optionTb.option_List] += optionTb.ability_Value;
			else
				GroupItemStat.Add(optionTb.option_List, optionTb.ability_Value);
		}
	}
}
