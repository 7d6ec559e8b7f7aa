/*
 * Accessory kinds: NONE is zero, then three kinds up to RING.
 */
using UnityEngine;

public enum eACCESSARY_TYPE
{
	NONE,
	NECKLACE,
	EARRING,
	RING
}
