using UnityEngine;


/// <summary>
/// Push kinds: NONE is zero, then ACTION_POINT and FREE_CARD_GACHA.
/// </summary>
public enum ePUSH_TYPE
{
	NONE,
	ACTION_POINT,
	FREE_CARD_GACHA
}
