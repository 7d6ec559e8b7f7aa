/*
 * Bubble kinds: NONE is zero, then NORMAL and SHOUT.
 */
using UnityEngine;

public enum eBUBBLE_TYPE
{
	NONE,
	NORMAL,
	SHOUT
}
