/*
 * Armor kinds: NONE is zero, then five values from HEAD to BOOTS.
 */
using UnityEngine;

public enum eARMOR_TYPE
{
	NONE,
	HEAD,
	UPPER,
	PANTS,
	GLOVE,
	BOOTS
}
