using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// What the player finished since the town last showed it: the quests, missions and event missions
/// that turned done. The New dictionaries flag them as new (true) in the quest and mission lists;
/// the Clear lists feed the completion cutscenes in town (TownFloatingPopupManager) and are emptied
/// when the reward is taken or the cutscene has played.
/// </summary>
public class EpisodeAchievementEvent
{
	public Dictionary<int, bool> QuestNewDic = new Dictionary<int, bool>();
	public Dictionary<int, bool> MissionNewDic = new Dictionary<int, bool>();
	public Dictionary<long, bool> EventNewDic = new Dictionary<long, bool>();

	public List<CUserQuest> QuestClearList = new List<CUserQuest>();
	public List<CUserMission> MissionClearList = new List<CUserMission>();
	private List<CUserEventMission> EventMissionClearList = new List<CUserEventMission>();

	/// <summary>
	/// Called with the quest before and after a change: a quest that turns done is recorded.
	/// </summary>
	public void AddQuestClear(CUserQuest prevQuest, CUserQuest changeQuest)
	{
		if (changeQuest == null || changeQuest.m_questState != QuavaRen.UserQuestState.DONE)
			return;
		if (prevQuest != null && prevQuest.m_questState == QuavaRen.UserQuestState.DONE)
			return;

		QuestNewDic[changeQuest.m_templateID] = true;
		RemoveQuestClearList(changeQuest.m_templateID);
		QuestClearList.Add(changeQuest);
	}

	public void AddMissionClear(List<CUserMission> changedMissionList)
	{
		if (changedMissionList == null)
			return;

		for (int i = 0; i < changedMissionList.Count; i++)
		{
			CUserMission mission = changedMissionList[i];
			if (mission == null || mission.m_missionState != QuavaRen.MissionState.DONE)
				continue;
			if (MissionClearList.Exists(m => m.m_templateID == mission.m_templateID))
				continue;

			MissionNewDic[mission.m_templateID] = true;
			MissionClearList.Add(mission);
		}
	}

	/// <summary>
	/// Event missions carry their state as a number (m_status), the values of MissionState.
	/// </summary>
	public void AddEventMissionClear(List<CUserEventMission> eventMissions)
	{
		if (eventMissions == null)
			return;

		for (int i = 0; i < eventMissions.Count; i++)
		{
			CUserEventMission mission = eventMissions[i];
			if (mission == null || mission.m_status != (int)QuavaRen.MissionState.DONE)
				continue;
			if (EventMissionClearList.Exists(m => m.m_index == mission.m_index))
				continue;

			EventNewDic[mission.m_index] = true;
			EventMissionClearList.Add(mission);
		}
	}

	public void RemoveQuestClearList(int questID)
	{
		QuestClearList.RemoveAll(q => q == null || q.m_templateID == questID);
	}

	public void RemoveMissionClearList(int missionID)
	{
		MissionClearList.RemoveAll(m => m == null || m.m_templateID == missionID);
	}

	public void RemoveEventMissionClearList(long missionIndex)
	{
		EventMissionClearList.RemoveAll(m => m == null || m.m_index == missionIndex);
	}

	/// <summary>
	/// The title of the first quest in QuestClearList, or an empty string.
	/// </summary>
	public string GetFirstQuestName()
	{
		if (QuestClearList.Count == 0 || QuestClearList[0] == null)
			return string.Empty;

		Table_QUEST table = TableManager.Get<Table_QUEST>(QuestClearList[0].m_templateID);
		if (table == null || table.quest_Title == null)
			return string.Empty;

		Table_QUEST_STRING text = TableManager.Get<Table_QUEST_STRING>(table.quest_Title.index);
		return (text == null) ? string.Empty : text.text;
	}

	/// <summary>
	/// The name of the first mission in MissionClearList, or an empty string.
	/// </summary>
	public string GetFirstMissionName()
	{
		if (MissionClearList.Count == 0 || MissionClearList[0] == null)
			return string.Empty;

		Table_MISSION table = TableManager.Get<Table_MISSION>(MissionClearList[0].m_templateID);
		if (table == null || table.name == null)
			return string.Empty;

		Table_QUEST_STRING text = TableManager.Get<Table_QUEST_STRING>(table.name.index);
		return (text == null) ? string.Empty : text.text;
	}
}
