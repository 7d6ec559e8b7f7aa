using UnityEngine;


/// <summary>
/// The same four values as eICON_ACTION_TYPE1, declared as a separate type.
/// </summary>
public enum eICON_ACTION_TYPE2
{
	NONE,
	FADE_IN,
	STAY,
	FADE_OFF
}
