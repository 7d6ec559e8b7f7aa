using UnityEngine;

/// <summary>
/// No NONE member, so the default value is ELEMENTAL.
/// </summary>
public enum eCRAFT_TYPE
{
	ELEMENTAL,							// 엘리멘탈
	ITEM								// 아이템
}
