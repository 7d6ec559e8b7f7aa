using UnityEngine;


/// <summary>
/// Table kinds numbered from zero, with ITEM_EQUIP first and no NONE entry.
/// </summary>
public enum eTABLE_TYPE
{
	ITEM_EQUIP,
	ITEM_POINT,
	GACHA
}
