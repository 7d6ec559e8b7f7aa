using UnityEngine;

/// <summary>
/// Card kinds: NONE is zero, then weapon and armor cards.
/// </summary>
public enum eCARD_TYPE
{
	NONE,
	WEAPON_CARD,
	ARMOR_CARD
}
