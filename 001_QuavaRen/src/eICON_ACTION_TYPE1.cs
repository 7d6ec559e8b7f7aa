using UnityEngine;


/// <summary>
/// Icon action stages: NONE is zero, then FADE_IN, STAY and FADE_OFF.
/// </summary>
public enum eICON_ACTION_TYPE1
{
	NONE,
	FADE_IN,
	STAY,
	FADE_OFF
}
