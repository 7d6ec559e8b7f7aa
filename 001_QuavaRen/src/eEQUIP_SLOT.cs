using UnityEngine;


/// <summary>
/// Equipment slots: NONE is -1, so WEAPON is 0 and EXPEND_2 is 11.
/// </summary>
public enum eEQUIP_SLOT
{
	NONE = -1,
	WEAPON,
	HEAD,
	UPPER,
	PANTS,
	GLOVE,
	BOOTS,
	COSTUME,
	NECKLACE,
	EARRING,
	RING,
	EXPEND_1,
	EXPEND_2
}
