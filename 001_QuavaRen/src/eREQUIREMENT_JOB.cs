using UnityEngine;

public enum eREQUIREMENT_JOB
{
	NONE,
	
	KNIGHT,						// 기사
	WARRIOR,					// 전사
	ASSASSIN,					// 암살자
	ROGUE,						// 악당
	WIZARD,						// 마법사
	SORCERER,					// 요술사

	/// <summary>
	/// ALL is 100, apart from the job numbers 1 to 6.
	/// </summary>
	ALL = 100						// 모든 직업
}
