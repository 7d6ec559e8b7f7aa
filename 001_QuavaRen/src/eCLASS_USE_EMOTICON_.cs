using UnityEngine;

/// <summary>
/// Class values: NONE is zero, then three classes through MAGICIAN.
/// </summary>
public enum eCLASS_USE_EMOTICON_
{
	NONE,
	SWORDMAN,
	THIEF,
	MAGICIAN
}
