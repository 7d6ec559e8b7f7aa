using UnityEngine;


/// <summary>
/// Implicit values, so KOREAN is 1 and ETC is 5.
/// </summary>
public enum eLANGUAGE_TYPE
{
	NONE,
	KOREAN,					// 한국어
	ENGLISH,				// 영어
	CHINESS,				// 중국어
	TAIWANESE,				// 대만어
	ETC						// 기타
}
