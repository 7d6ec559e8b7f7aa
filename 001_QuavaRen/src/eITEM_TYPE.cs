using UnityEngine;

/// <summary>
/// NONE is 0; ITEM_EQUIP 1, ITEM_CARD_GACHA 2, ITEM_POINT 3.
/// </summary>
public enum eITEM_TYPE
{
	NONE,
	ITEM_EQUIP,					// 장비 아이템
	ITEM_CARD_GACHA,			// 카드뽑기권
	ITEM_POINT					// 포인트 아이템
	
}
