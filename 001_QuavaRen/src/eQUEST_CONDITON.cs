using UnityEngine;

/// <summary>
/// Implicit values: ANY_CHAPTER_CLEAR 1 through QUEST_EPISODE_CLEAR 4.
/// </summary>
public enum eQUEST_CONDITON
{
	NONE,
	ANY_CHAPTER_CLEAR,			// 아무 챕터 클리어
	CHAPTER_CLEAR,				// 챕터 클리어
	EPISODE_MONSTER_KILL,		// 에피소드 몬스터 처지
	QUEST_EPISODE_CLEAR			// 퀘스트 에피소드를 클리어 하라
}
