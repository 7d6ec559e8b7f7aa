/*
 * Wraps an equippable or stackable item: the server record, its item-table row, the set groups the
 * item belongs to and up to four ability values. It also defines the sort order for item lists in
 * the item inventory panel. Both constructors run SetItemSetInfo and then SetAbility, so set data
 * and abilities are fixed from the record present at construction. Items made from a table row
 * alone have no record, and their Index and Count read 0. The comparer chains eight keys, each
 * consulted only on a tie, and flips the whole result by OrderBy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ItemUnit : ItemBase
{
	public QuavaRen.CItemInfo ItemInfo;				// 실제 아이템 정보

	/// <summary>
	/// Kept apart from Count so that choosing how many to sell does not change the stack size.
	/// </summary>
	private int SellCnt;							// 판매 할 갯수

	private AbilityValue AbilityMain;				// 어빌리티 정보
	private AbilityValue Ability0;
	private AbilityValue Ability1;
	private AbilityValue Ability2;

	public ItemUnit(QuavaRen.CItemInfo ItemInfo)
	{
		this.ItemInfo = ItemInfo;
		TableBaseData = TableManager.Get<Table_ITEM_INFO>(ItemInfo.m_templateID);

		SetItemSetInfo();
		SetAbility();
	}

	public ItemUnit(Table_ITEM_INFO tData)
	{
		this.ItemInfo = null;
		this.TableBaseData = tData;

		SetItemSetInfo();
		SetAbility();
	}

	// 보유 번호
	public override int Index
	{
		get { return ItemInfo == null ? 0 : ItemInfo.m_index; }
	}

	 // 판매 하려는 갯수
	public override int SellCount
	{
		get { return SellCnt; }
		// Clamped to the range 0 to Count: with a stack of 5, asking for 8 stores 5 and asking for
		// -2 stores 0.
		set { SellCnt = Mathf.Max(0, Mathf.Min(value, Count)); }
	}

	/// <summary>
	/// Loads the set groups that list this item and caches each group's description text by set
	/// index. A group listed twice keeps its first text.
	/// </summary>
	public void SetItemSetInfo()
	{
		if (TableBaseData == null)
			return;

		SetItemGroupDataList = TableHelper.GetSetCodes(this.TableBaseData.index);
		SetItemGroupDescDict = new Dictionary<int, string[]>();
		if (GameUtility.OutOfRange(0, SetItemGroupDataList) == false)
		{
			for (int i = 0; i < SetItemGroupDataList.Count; ++i)
			{
				if (SetItemGroupDataList[i] == null)
					continue;

				if (SetItemGroupDescDict.ContainsKey(SetItemGroupDataList[i].index) == false)
					SetItemGroupDescDict.Add(SetItemGroupDataList[i].index, TableHelper.GetStringSetItem(SetItemGroupDataList[i]));
			}
		}
	}

	/// <summary>
	/// False until SetItemSetInfo has filled the list, or when it found no groups.
	/// </summary>
	public bool IsSetItem { get { return SetItemGroupDataList != null && SetItemGroupDataList.Count > 0; } }

	public List<Table_ITEM_SET> SetItemGroupDataList { get; private set; }

	public Dictionary<int, string[]> SetItemGroupDescDict { get; private set; }

	/// <summary>
	/// Builds a new list on each read, skipping null entries and repeated set indices, so
	/// SetGroupItemStat counts each item once per group.
	/// </summary>
	public List<int> GetSetItemGroupIndexList
	{
		get
		{
			List<int> keyList = new List<int>();
			if (GameUtility.OutOfRange(0, SetItemGroupDataList) == false)
			{
				for (int i = 0; i < SetItemGroupDataList.Count; ++i)
				{
					if (SetItemGroupDataList[i] == null)
						continue;

					if (keyList.Contains(SetItemGroupDataList[i].index))
						continue;
					keyList.Add(SetItemGroupDataList[i].index);
				}
			}
			return keyList;
		}
	}

	public AbilityValue GetAbilityMain
	{
		get { return AbilityMain; }
	}

	public AbilityValue GetAbility0
	{
		get { return Ability0; }
	}

	public AbilityValue GetAbility1
	{
		get { return Ability1; }
	}

	public AbilityValue GetAbility2
	{
		get { return Ability2; }
	}

	public AbilityValue[] GetAbilityArr
	{
		get
		{
			AbilityValue[] arr = new AbilityValue[4];
			arr[0] = AbilityMain;
			arr[1] = Ability0;
			arr[2] = Ability1;
			arr[3] = Ability2;
			return arr;
		}
	}

	/// <summary>
	/// The main ability always comes from the table's main value type and value. Random options are
	/// read in order, and the first one that is zero or less stops the rest, so Ability1 is never
	/// set when m_ability_0 is empty. An ID with no OPTION row leaves that slot null but does not
	/// stop the later ones.
	/// </summary>
	public void SetAbility()
	{
		if (TableBaseData == null)
			return;

		this.AbilityMain = new AbilityValue(this.TableBaseData.main_Value_Type, this.TableBaseData.main_Value);

		Ability0 = Ability1 = Ability2 = null;
		if (ItemInfo != null)
		{
			if (ItemInfo.m_ability_0 <= 0)
				return;

			if (TableManager.Get<Table_OPTION>(ItemInfo.m_ability_0) != null)
				Ability0 = new AbilityValue(ItemInfo.m_ability_0);

			if (ItemInfo.m_ability_1 <= 0)
				return;

			if (TableManager.Get<Table_OPTION>(ItemInfo.m_ability_1) != null)
				Ability1 = new AbilityValue(ItemInfo.m_ability_1);

			if (ItemInfo.m_ability_2 <= 0)
				return;

			if (TableManager.Get<Table_OPTION>(ItemInfo.m_ability_2) != null)
				Ability2 = new AbilityValue(ItemInfo.m_ability_2);
		}
	}

	// 갯수
	public override int Count
	{
		get { return ItemInfo == null ? 0 : ItemInfo.m_count; }
		// A stack never drops below 1 through this setter.
		set { if (ItemInfo != null) ItemInfo.m_count = Mathf.Max(1, value); }
	}

	// 무기여부
	public bool IsWeapon
	{
		get { return TableBaseData.equip_Type == eEQUIP_TYPE.WEAPON; }
	}

	// 보호구여부
	public bool IsProtect
	{
		get { return TableBaseData.equip_Type == eEQUIP_TYPE.ARMOR; }
	}

	// 악세사리여부
	public bool IsAccessary
	{
		get { return TableBaseData.equip_Type == eEQUIP_TYPE.ACCESSARY; }
	}

	// 코스튬여부
	public bool IsCostume
	{
		get { return TableBaseData.equip_Type == eEQUIP_TYPE.COSTUME; }
	}

	// 포션여부
	public bool IsPotion
	{
		get { return TableBaseData.use_Type == eUSE_TYPE.POTION; }
	}

	// 추출부
	public bool IsExtraction
	{
		get { return TableBaseData.extraction_Bool; }
	}

	// 랜덤 어빌 여부
	public bool IsRandomOption
	{
		// Only the first ability group's random entry is checked.
		get { return TableBaseData.item_Equip_Ability_Group[0].rnd_Ability != null; }
	}

	 // 개수가 있는 아이템
	public bool IsNumerableItem
	{
		// USE and ETC items are the stackable kind that the Etc tab sorts first.
		get { return TableBaseData.main_Type == eITEM_MAIN_TYPE.USE || TableBaseData.main_Type == eITEM_MAIN_TYPE.ETC; }
	}

	// 아레나 전용 아이템
	public bool IsPvPDedicatedItem
	{
		get { return TableBaseData.requirement_League != null; }
	}

	public bool IsLock
	{
		get { return ItemInfo != null && ItemInfo.m_isLock; }
		set { if (ItemInfo != null) ItemInfo.m_isLock = value; }
	}
}

/// <summary>
/// Sorts items for an item inventory tab. The single-argument constructor uses class NONE and the
/// All tab.
/// </summary>
class InvenItemComparer : IComparer<ItemUnit>
{
	int OrderBy;
	eREQUIREMENT_CLASS PlayerClass;
	InvenItemListPanel.TapState Tap;

	public InvenItemComparer(int orderBy)
	{
		OrderBy = orderBy;
		PlayerClass = eREQUIREMENT_CLASS.NONE;
		Tap = InvenItemListPanel.TapState.All;
	}

	public InvenItemComparer(eREQUIREMENT_CLASS playerClass, InvenItemListPanel.TapState tap, int orderBy = 1)
		: this(orderBy)
	{
		PlayerClass = playerClass;
		Tap = tap;
	}

	/// <summary>
	/// Keys in order are main type, tab-matching slot, player class, sub-type, required level, main
	/// value, template ID and inventory index. Multiplying by OrderBy at the end reverses every key
	/// at once, unlike the card comparer.
	/// </summary>
	public int Compare(ItemUnit a, ItemUnit b)
	{
		if (a == null || b == null)
			throw new System.ArgumentNullException("Contain null item!!");

		int compareResult = CompareMainType(a, b);

		if (compareResult == 0)
			compareResult = CompareEquipType1(a, b);

		if (compareResult == 0)
			compareResult = CompareRequireClass(a, b);

		if (compareResult == 0)
			compareResult = CompareEquipType2(a, b);

		if (compareResult == 0)
			compareResult = CompareRequireLevel(a, b);

		if (compareResult == 0)
			compareResult = CompareAbility(a, b);

		if (compareResult == 0)
			compareResult = CompareID(a, b);

		if (compareResult == 0)
			compareResult = CompareIndex(a, b);

		return compareResult * OrderBy;
	}

	private int CompareMainType(ItemUnit a, ItemUnit b)
	{
		int m1 = (int)a.GetTableData.main_Type;
		int m2 = (int)b.GetTableData.main_Type;

		// 기타 탭 개수가 있는 아이템 우선순위 높여주기
		if (this.Tap == InvenItemListPanel.TapState.Etc)
		{
			if (a.IsNumerableItem)
				m1 = -100;
			if (b.IsNumerableItem)
				m2 = -100;
		}

		if (m1 < m2)
			return -1;
		if (m1 > m2)
			return 1;
		return 0;
	}

	private int CompareEquipType1(ItemUnit a, ItemUnit b)
	{
		// Items that match the current tab have 100 subtracted from their slot value, so they sort
		// ahead of the others, while slot order still applies within each group. Example on the
		// Weapon tab: a weapon in slot 1 scores -99 and sorts before armor in slot 0.
		int et1 = (int)a.GetTableData.equip_Slot;
		int et2 = (int)b.GetTableData.equip_Slot;

		switch (Tap)
		{
			case InvenItemListPanel.TapState.Weapon:
				if (a.IsWeapon)
					et1 -= 100;
				if (b.IsWeapon)
					et2 -= 100;
				break;

			case InvenItemListPanel.TapState.Protect:
				if (a.IsProtect)
					et1 -= 100;
				if (b.IsProtect)
					et2 -= 100;
				break;


			case InvenItemListPanel.TapState.Acc:
				if (a.IsAccessary)
					et1 -= 100;
				if (b.IsAccessary)
					et2 -= 100;
				break;

			case InvenItemListPanel.TapState.Costume:
				if (a.IsCostume)
					et1 -= 100;
				if (b.IsCostume)
					et2 -= 100;
				break;
		}

		if (et1 < et2)
			return -1;
		if (et1 > et2)
			return 1;
		return 0;
	}

	private int CompareEquipType2(ItemUnit a, ItemUnit b)
	{
		// The sub-type field is picked from a's category and read from both items. If a is in none
		// of these categories, both values stay 0 and the key ties.
		int et1 = 0, et2 = 0;
		if (a.IsWeapon)
		{
			et1 = (int)a.GetTableData.weapon_Type;
			et2 = (int)b.GetTableData.weapon_Type;
		}
		else if (a.IsProtect)
		{
			et1 = (int)a.GetTableData.armor_Type;
			et2 = (int)b.GetTableData.armor_Type;
		}
		else if (a.IsAccessary)
		{
			et1 = (int)a.GetTableData.accessary_Type;
			et2 = (int)b.GetTableData.accessary_Type;
		}
		else if (a.GetTableData.main_Type == eITEM_MAIN_TYPE.USE)
		{
			et1 = (int)a.GetTableData.use_Type;
			et2 = (int)b.GetTableData.use_Type;
		}
		else if (a.GetTableData.main_Type == eITEM_MAIN_TYPE.ETC)
		{
			et1 = (int)a.GetTableData.etc_Type;
			et2 = (int)b.GetTableData.etc_Type;
		}

		if (et1 < et2)
			return -1;
		if (et1 > et2)
			return 1;
		return 0;
	}

	private int CompareRequireClass(ItemUnit a, ItemUnit b)
	{
		int r1 = (int)a.GetTableData.requirement_Class;
		int r2 = (int)b.GetTableData.requirement_Class;

		// Items for the player's own class score -100 and come first; the rest sort by class
		// value.
		if (this.PlayerClass == a.GetTableData.requirement_Class)
			r1 = -100;

		if (this.PlayerClass == b.GetTableData.requirement_Class)
			r2 = -100;

		if (r1 < r2)
			return -1;
		if (r1 > r2)
			return 1;
		return 0;
	}

	private int CompareRequireLevel(ItemUnit a, ItemUnit b)
	{
		int r1 = a.GetTableData.requirement_Level;
		int r2 = b.GetTableData.requirement_Level;

		// The higher required level sorts first.
		if (r1 < r2)
			return 1;
		if (r1 > r2)
			return -1;
		return 0;
	}

	private int CompareAbility(ItemUnit a, ItemUnit b)
	{
		int m1 = a.GetTableData.main_Value;
		int m2 = b.GetTableData.main_Value;

		// The larger main value sorts first.
		if (m1 < m2)
			return 1;
		if (m1 > m2)
			return -1;
		return 0;
	}

	private int CompareID(ItemUnit a, ItemUnit b)
	{
		// Both items need a server record here; items made from a table row alone have none.
		if (a.ItemInfo.m_templateID < b.ItemInfo.m_templateID)
			return -1;
		if (a.ItemInfo.m_templateID > b.ItemInfo.m_templateID)
			return 1;
		return 0;
	}

	private int CompareIndex(ItemUnit a, ItemUnit b)
	{
		if (a.ItemInfo.m_index < b.ItemInfo.m_index)
			return -1;
		if (a.ItemInfo.m_index > b.ItemInfo.m_index)
			return 1;
		return 0;
	}
}
