using UnityEngine;


/// <summary>
/// Implicit values, so EQUIP is 1 and ACTION_POINT is 9.
/// </summary>
public enum ePOST_ENUM_TEXT
{
	NONE,
	EQUIP,					// 장비 아이템 획득
	USE,					// 사용 아이템 획득
	ETC,					// 기타 아이템 획득
	CARD,					// 카드 획득
	CARD_GACHA_ITEM,		// 무료 카드 뽑기권 획득
	CARD_GACHA_ITEM_GROUP,	// 카드 뽑기권(카드) 획득
	GOLD,					// 골드 획득
	CASH,					// 캐시 획득
	ACTION_POINT			// 행동력 획득
}
