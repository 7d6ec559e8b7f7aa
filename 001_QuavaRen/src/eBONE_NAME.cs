/*
 * Six bone identifiers numbered from zero, with no NONE entry.
 */
using UnityEngine;

public enum eBONE_NAME
{
	BONE_HEAD,
	BONE_WAIST,
	BONE_FOOT,
	BONE_RIGHT_HAND,
	BONE_LEFT_HAND,
	BONE_WEAPON_CARD,
}
