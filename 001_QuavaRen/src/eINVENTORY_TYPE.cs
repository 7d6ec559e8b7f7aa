using UnityEngine;

/// <summary>
/// Inventory kinds: NONE is -1, and the others are set explicitly to one through four.
/// </summary>
public enum eINVENTORY_TYPE
{
	NONE = -1,
	ITEM_INVENTORY = 1,
	CARD_INVENTORY = 2,
	ITEM_STORAGE = 3,
	CARD_STORAGE = 4
}
