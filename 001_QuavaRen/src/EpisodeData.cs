using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// One opened episode of the scenario table and what the server told about it: its state, its
/// chapters (Battle_Enable_ChapterList, Battle_ResultSingleChapter) and its quests (PacketRecv_Quest).
/// The lists are the received ones, not copies.
/// </summary>
public class EpisodeData
{
	public Table_EPISODE_INFO TableData;
	public EpisodeState EpisodeState = EpisodeState.None;
	public List<CChapterEnterInfo> ChapterList = new List<CChapterEnterInfo>();
	public List<CUserQuest> QuestList = new List<CUserQuest>();

	public EpisodeData(Table_EPISODE_INFO tableData)
	{
		TableData = tableData;
	}

	/// <summary>
	/// True when a quest is done and its reward not yet taken.
	/// </summary>
	public bool IsQuestDone()
	{
		if (QuestList == null)
			return false;

		for (int i = 0; i < QuestList.Count; i++)
		{
			if (QuestList[i] != null && QuestList[i].m_questState == QuavaRen.UserQuestState.DONE)
				return true;
		}
		return false;
	}

	/// <summary>
	/// True when the episode has chapters and every one is done (or rewarded).
	/// </summary>
	public bool IsClear()
	{
		if (ChapterList == null || ChapterList.Count == 0)
			return false;

		for (int i = 0; i < ChapterList.Count; i++)
		{
			if (ChapterList[i] == null)
				return false;

			if (ChapterList[i].m_chapter_state != QuavaRen.ChapterState.DONE && ChapterList[i].m_chapter_state != QuavaRen.ChapterState.REWARDED)
				return false;
		}
		return true;
	}
}
