/*
 * Wraps a server card record with its item-table row and turns the card's level and bonus field
 * into ability values. It also defines the sort order for card lists in the card inventory panel.
 * Each constructor ends with SetAbility, so abilities reflect the CardInfo present at
 * construction; changing m_level later needs another SetAbility call. The comparer chains several
 * keys and moves to the next one only on a tie, ending with the inventory index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ItemCard : ItemBase
{
	public QuavaRen.CCardInfo CardInfo;				// 실제 카드 정보
	
	private AbilityValue AbilityMain;				// 어빌리티 정보
	private AbilityValue AbilityBonus;

	public ItemCard(int tableIndex)
	{
		// A card built from a table entry alone gets a fresh record at level 1, so SetAbility
		// picks grade_1.
		CardInfo = new QuavaRen.CCardInfo() { m_templateID = tableIndex, m_level = 1 };
		TableBaseData = TableManager.Get<Table_ITEM_INFO>(tableIndex);
		SetAbility();
	}

	public ItemCard(Table_ITEM_INFO itemInfo)
	{
		CardInfo = new QuavaRen.CCardInfo() { m_templateID = itemInfo.index, m_level = 1 };
		TableBaseData = itemInfo;
		SetAbility();
	}

	public ItemCard(QuavaRen.CCardInfo CardInfo)
	{
		this.CardInfo = CardInfo;
		TableBaseData = TableManager.Get<Table_ITEM_INFO>(CardInfo.m_templateID);
		SetAbility();
	}

	 // 보유 카드 (인벤 번호)
	public override int Index
	{
		// -1 marks a card with no record, where ItemUnit uses 0.
		get { return CardInfo == null ? -1 : CardInfo.m_index; }
	}

	public AbilityValue GetAbilityMain
	{
		get { return AbilityMain; }
	}

	public AbilityValue GetAbilityBonus
	{
		get { return AbilityBonus; }
	}

	public AbilityValue[] GetAbilityArr
	{
		get
		{
			// Four slots like ItemUnit's array; only the first two are filled, and the last two
			// stay null.
			AbilityValue[] arr = new AbilityValue[4];
			arr[0] = AbilityMain;
			arr[1] = AbilityBonus;
			return arr;
		}
	}

	public eRARITY CardRarity
	{
		get { return TableBaseData.rarity; }
	}

	public eCARD_TYPE CardType
	{
		get { return TableBaseData.card_Type; }
	}

	/// <summary>
	/// Levels 1 to 6 choose grade_1 to grade_6 of the card's option row; any other level leaves
	/// AbilityMain as it was. The bonus is cleared first and rebuilt only when m_bonus_ability is
	/// positive.
	/// </summary>
	public void SetAbility()
	{
		if (TableBaseData == null || CardInfo == null)
			return;

		AbilityBonus = null;
		if (TableBaseData.card_Option != null)
		{
			Table_ITEM_CARD_OPTION cardOption = TableManager.Get<Table_ITEM_CARD_OPTION>(TableBaseData.card_Option.index);

			if (CardInfo.m_level == 1)
				AbilityMain = new AbilityValue(cardOption.grade_1.index);
			else if (CardInfo.m_level == 2)
				AbilityMain = new AbilityValue(cardOption.grade_2.index);
			else if (CardInfo.m_level == 3)
				AbilityMain = new AbilityValue(cardOption.grade_3.index);
			else if (CardInfo.m_level == 4)
				AbilityMain = new AbilityValue(cardOption.grade_4.index);
			else if (CardInfo.m_level == 5)
				AbilityMain = new AbilityValue(cardOption.grade_5.index);
			else if (CardInfo.m_level == 6)
				AbilityMain = new AbilityValue(cardOption.grade_6.index);

			if (CardInfo.m_bonus_ability > 0)
				AbilityBonus = new AbilityValue(CardInfo.m_bonus_ability);
		}
		else
			Debug.LogError(string.Format("Table_ITEM_INFO(Index {0})   card_Option null ", TableBaseData.index));
	}

	 // 합성 시 재료로 들어가는 단위 경험치value
	public int IngredientExp
	{
		get
		{
			if (TableBaseData == null || CardInfo == null)
				return 0;

			// Example: card_Exp 100, level 3 and a config factor of 0.5 give 100 × (1 + 2 × 0.5) =
			// 200. Adding the card's own m_exp of 30 gives 230. The result is floored and never
			// negative.
			float alpha = TableHelper.GetConfigData(100).card_Exp_Formula;
			float expValue = TableBaseData.card_Exp * ((1f + ((CardInfo.m_level - 1) * alpha)));
			expValue += CardInfo.m_exp;
			return Mathf.Max(0, Mathf.FloorToInt(expValue));
		}
	}

	public bool IsLock
	{
		get { return CardInfo != null && CardInfo.m_isLock; }
		set { if (CardInfo != null) CardInfo.m_isLock = value; }
	}
}

/// <summary>
/// Sorts cards for a card inventory tab. OrderBy (default 1) flips only the rarity and level keys;
/// the first key and the index tie-break keep their direction.
/// </summary>
class InvenCardComparer : IComparer<ItemCard>
{
	int OrderBy;
	InvenCardListPanel.TapState Tap;

	public InvenCardComparer(int orderBy = 1)
	{
		OrderBy = orderBy;
		Tap = InvenCardListPanel.TapState.All;
	}

	public InvenCardComparer(InvenCardListPanel.TapState tap, int orderBy = 1)
		: this(orderBy)
	{
		Tap = tap;
	}

	bool IsElementTap
	{
		get { return Tap == InvenCardListPanel.TapState.Fire || Tap == InvenCardListPanel.TapState.Water || Tap == InvenCardListPanel.TapState.Wind || Tap == InvenCardListPanel.TapState.Ground; }
	}

	/// <summary>
	/// Key order is element or card kind depending on the tab, then rarity, level and inventory
	/// index. A null card throws.
	/// </summary>
	public int Compare(ItemCard a, ItemCard b)
	{
		if (a == null || b == null)
			throw new System.ArgumentNullException("Contain null card!!");

		int compareResult = 0;

		if (this.IsElementTap)
			compareResult = CompareElement(a, b);
		else
			compareResult = CompareEquipType(a, b);

		if (compareResult == 0)
			compareResult = CompareRarity(a, b);

		if (compareResult == 0)
			compareResult = CompareLevel(a, b);


		if (compareResult == 0)
			compareResult = Compareindex(a, b);

		return compareResult;
	}

	private int CompareElement(ItemCard a, ItemCard b)
	{
		// On an element tab, cards of that element come first, then weapon cards before the rest.
		bool isCurrentElementA = this.IsCurrentElement(a.GetTableData.element);
		bool isCurrentElementB = this.IsCurrentElement(b.GetTableData.element);
		if (isCurrentElementA && !isCurrentElementB)
			return -1;
		if (isCurrentElementA == false && isCurrentElementB)
			return 1;

		// Any card type other than NONE and ARMOR_CARD counts as a weapon card.
		bool isWeaponCardA = a.GetTableData.card_Type != eCARD_TYPE.NONE && a.GetTableData.card_Type != eCARD_TYPE.ARMOR_CARD;
		bool isWeaponCardB = b.GetTableData.card_Type != eCARD_TYPE.NONE && b.GetTableData.card_Type != eCARD_TYPE.ARMOR_CARD;
		if (isWeaponCardA && isWeaponCardB == false)
			return -1;
		if (isWeaponCardA == false && isWeaponCardB)
			return 1;

		return 0;
	}

	private bool IsCurrentElement(eELEMENT element)
	{
		return (element == eELEMENT.FIRE && this.Tap == InvenCardListPanel.TapState.Fire
			|| element == eELEMENT.WATER && this.Tap == InvenCardListPanel.TapState.Water
			|| element == eELEMENT.WIND && this.Tap == InvenCardListPanel.TapState.Wind
			|| element == eELEMENT.GROUND && this.Tap == InvenCardListPanel.TapState.Ground);
	}

	private int CompareEquipType(ItemCard a, ItemCard b)
	{
		bool isWeaponCardA = a.GetTableData.card_Type != eCARD_TYPE.NONE && a.GetTableData.card_Type != eCARD_TYPE.ARMOR_CARD;
		bool isWeaponCardB = b.GetTableData.card_Type != eCARD_TYPE.NONE && b.GetTableData.card_Type != eCARD_TYPE.ARMOR_CARD;

		// The All and Weapon tabs put weapon cards first, Protect puts them last, and any other
		// tab leaves this key tied.
		switch (this.Tap)
		{
			case InvenCardListPanel.TapState.All:
			case InvenCardListPanel.TapState.Weapon:
				{
					if (isWeaponCardA && isWeaponCardB == false)
						return -1;
					if (isWeaponCardA == false && isWeaponCardB)
						return 1;
				}
				break;

			case InvenCardListPanel.TapState.Protect:
				{
					if (isWeaponCardA && isWeaponCardB == false)
						return 1;
					if (isWeaponCardA == false && isWeaponCardB)
						return -1;
				}
				break;
		}
		return 0;
	}

	private int CompareRarity(ItemCard a, ItemCard b)
	{
		// With OrderBy 1 the larger rarity value sorts first; -1 reverses this.
		if (a.GetTableData.rarity < b.GetTableData.rarity)
			return 1 * OrderBy;

		if (a.GetTableData.rarity > b.GetTableData.rarity)
			return -1 * OrderBy;

		return 0;
	}

	private int CompareLevel(ItemCard a, ItemCard b)
	{
		// With OrderBy 1 the higher level sorts first.
		if (a.CardInfo.m_level < b.CardInfo.m_level)
			return 1 * OrderBy;

		if (a.CardInfo.m_level > b.CardInfo.m_level)
			return -1 * OrderBy;

		return 0;
	}

	private int Compareindex(ItemCard a, ItemCard b)
	{
		// The lower inventory index sorts first, whatever the OrderBy.
		if (a.CardInfo.m_index < b.CardInfo.m_index)
			return -1;

		if (a.CardInfo.m_index > b.CardInfo.m_index)
			return 1;

		return 0;
	}
}
