using UnityEngine;

/// <summary>
/// Implicit values from 0, so EQUIP_ITEM is 1 and PREMIUM_CARD_GACHA_ITEM is 10; inserting a member
/// shifts later ones.
/// </summary>
public enum ePACKAGE_TYPE
{
	NONE,
	EQUIP_ITEM,							// 장비 아이템(무기, 방어구, 악세사리 등등)
	CARD_GACHA_ITEM,					// 카드 뽑기 아이템 개별 아이템
	CARD_GACHA_ITEM_GROUP,				// 카드 뽑기 아이템 그룹
	FREE_CARD_GACHA_ITEM,				// 무료 카드 뽑기 아이템
	POINT_ITEM,							// 포인트 아이템
	COSTUME_ITEM,						// 코스튬 아이템
	ITEM_GACHA,							// 가챠 아이템
	ITEM_GACHA_GROUP,					// 가챠 그룹
	PREMIUM_GROUP,						// 선물 상자
	PREMIUM_CARD_GACHA_ITEM				// 뽑기권
}
