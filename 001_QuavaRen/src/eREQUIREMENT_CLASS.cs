using UnityEngine;

public enum eREQUIREMENT_CLASS
{
	NONE,
	
	SWORDMAN,						// 검사
	THIEF,							// 도적
	MAGICIAN,						// 마법사

	/// <summary>
	/// ALL is 100, apart from the class numbers 1 to 3.
	/// </summary>
	ALL = 100							// 모든 직업
}
