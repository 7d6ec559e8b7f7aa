using UnityEngine;

/// <summary>
/// Values: NONE is zero, then A and B.
/// </summary>
public enum eWeapon_Ani_Type
{
	NONE,
	A,			            
	B			            
}
