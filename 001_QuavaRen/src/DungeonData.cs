using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// The scenario dungeon run in progress: which chapter (SetDungeon, from Battle_EnterSingleChapter),
/// its clock, the monsters and bosses killed, and the reward the server sent (SetRewardData).
/// GetResult builds the chapter result the client reports.
/// </summary>
public class DungeonData
{
	public int episodeIdx;
	public int chapterIdx;
	public string chapterName = string.Empty;
	public Table_MAP_CHAPTER mapChapterData;
	public CRewardChapter reward = new CRewardChapter();

	private string Token = string.Empty;
	// Time.time at which the clock read 0.
	private float ProgressStartTime;

	// Each count is kept twice: a SecureInt and a plain copy. The two differ only when memory was
	// edited, which IsMemoryHackCaution reports.
	private SecureInt MonsterCount = new SecureInt(0);
	private SecureInt BossCount = new SecureInt(0);
	private int MonsterCountCheck;
	private int BossCountCheck;

	private List<int> GhostSpawnSecterList = new List<int>();

	public void SetDungeon(string token, int episodeIndex, int chapterIndex)
	{
		Token = token ?? string.Empty;
		episodeIdx = episodeIndex;
		chapterIdx = chapterIndex;
		mapChapterData = TableManager.Get<Table_MAP_CHAPTER>(chapterIndex);
		chapterName = GetChapterName(episodeIndex, chapterIndex);
		reward = new CRewardChapter();

		MonsterCount.Set(0);
		BossCount.Set(0);
		MonsterCountCheck = 0;
		BossCountCheck = 0;
		GhostSpawnSecterList.Clear();
		SetProgressTime(0.0f);
	}

	/// <summary>
	/// The chapter's name text, from the episode's chapter group.
	/// </summary>
	private static string GetChapterName(int episodeIndex, int chapterIndex)
	{
		Table_MAP_EPISODE episode = TableManager.Get<Table_MAP_EPISODE>(episodeIndex);
		if (episode == null || episode.chapter_Group == null)
			return string.Empty;

		for (int i = 0; i < episode.chapter_Group.Count; i++)
		{
			Table_CHAPTER_DATA chapter = episode.chapter_Group[i];
			if (chapter != null && chapter.chapter_Codename != null && chapter.chapter_Codename.index == chapterIndex)
				return (chapter.chapter_String == null) ? string.Empty : TableHelper.GetText(chapter.chapter_String.index);
		}
		return string.Empty;
	}

	public void SetRewardData(CRewardChapter rewardData)
	{
		reward = rewardData;
	}

	/// <summary>
	/// Sets the clock to the given seconds; it runs on from there with game time.
	/// </summary>
	public void SetProgressTime(float seconds)
	{
		ProgressStartTime = Time.time - seconds;
	}

	public float GetProgressTime()
	{
		return Time.time - ProgressStartTime;
	}

	public void IncreaseMonsterCount()
	{
		MonsterCount.Add(1);
		MonsterCountCheck++;
	}

	public void IncreaseBossCount()
	{
		BossCount.Add(1);
		BossCountCheck++;
	}

	public void SetGhostSpawnSecter(int sectorIndex)
	{
		if (!GhostSpawnSecterList.Contains(sectorIndex))
			GhostSpawnSecterList.Add(sectorIndex);
	}

	public bool IsMemoryHackCaution()
	{
		return MonsterCount.Get() != MonsterCountCheck || BossCount.Get() != BossCountCheck;
	}

	/// <summary>
	/// The result of this run for REQ_ResultSingleChapter: the chapter and, on a clear, the gold
	/// picked up (GameUIManger's count).
	/// </summary>
	public CSendResultChapter GetResult(bool isClear)
	{
		CSendResultChapter result = new CSendResultChapter();
		result.m_chapterID = chapterIdx;
		if (isClear && MonoSingleton<GameUIManger>.IsValid())
			result.m_play_Gold = MonoSingleton<GameUIManger>.Instance.GetGold();
		return result;
	}
}
