/*
 * Builds a list of open episodes from the scenario tables and answers lookups keyed by episode
 * table index: finding an episode, the first quest-complete or last open episode, chapter entry
 * info, and the neighbouring chapter in either direction. Next and previous navigation finds the
 * episode's position in EpisodeList and the chapter's position in that episode's Table_MAP_EPISODE
 * chapter group. It then steps within the group, or crosses into the adjacent listed episode. Init
 * must run before lookups; until then EpisodeList is null, so lookups return null, 0 or {-1, -1}.
 * Quest updates replace entries in an episode's QuestList and report each replacement to
 * EpisodeAchievementEvent.
 */
using System.Collections.Generic;
using QuavaRen;

public class EpisodeManager
{
    /// <summary>
    /// Filled by SetEpisode in table iteration order; within each scenario group it stops at the
    /// first episode whose open check is false.
    /// </summary>
    public List<EpisodeData> EpisodeList;
    /// <summary>
    /// Created in Init only when missing, so an existing instance survives re-initialisation;
    /// ChangeQuestList feeds it every quest it replaces.
    /// </summary>
    public EpisodeAchievementEvent EpisodeAchievementEvent;

    /// <summary>
    /// Set only through SetRecentlyEnterChapter, and 0 until then; nothing in this class reads it
    /// for navigation.
    /// </summary>
    private int RecentlyEpisodeIdx;

    /// <summary>
    /// 가장 마지막으로 진입한 챕터.
    /// </summary>
    private int RecentlyChapterIdx;

    public int GetRecentlyEpisodeIdx { get { return RecentlyEpisodeIdx; } }

    /// <summary>
    /// 가장 마지막으로 진입한 챕터.
    /// </summary>
    public int GetRecentlyChapterIdx { get { return RecentlyChapterIdx; } }

    /// <summary>
    /// Discards any previous list and rebuilds it from the tables, so data held by the old
    /// EpisodeData objects is lost.
    /// </summary>
    public void Init()
    {
        if (EpisodeList != null)
            EpisodeList = null;

        if (EpisodeAchievementEvent == null)
            EpisodeAchievementEvent = new EpisodeAchievementEvent();

        SetEpisode();
    }

    /// <summary>
    /// Episode정보 리턴
    /// </summary>
    /// <param name="episodeIdx">EpisodeData의 localData의 index값.</param>
    public EpisodeData GetEpisode(int episodeIdx)
    {
        if (EpisodeList == null)
            return null;

        for (int i = 0; i < EpisodeList.Count; i++)
        {
            if (EpisodeList[i].TableData.season_Episode.index == episodeIdx)
                return EpisodeList[i];
        }

        return null;
    }

    /// <summary>
    /// Episode정보 세팅
    /// </summary>
    private void SetEpisode()
    {
        EpisodeList = new List<EpisodeData>();

        var iter = TableManager.Get<Table_MAP_SINARIO_INFO>();
        // Walks every scenario row; rows that are not Table_MAP_SINARIO_INFO are skipped.
        while (iter.MoveNext())
        {
            Table_MAP_SINARIO_INFO sinarioInfo = iter.Current.Value as Table_MAP_SINARIO_INFO;
            if (sinarioInfo == null)
                continue;

            Table_EPISODE_INFO episodeInfo = null;
            // Null entries and entries without season_Episode are skipped without ending the
            // group, but the first closed episode ends it. Example: a group of [open, open,
            // closed, open] adds only the first two.
            for (int episodeCount = 0; episodeCount < sinarioInfo.season_Group.Count; episodeCount++)
            {
                episodeInfo = sinarioInfo.season_Group[episodeCount];
                if (episodeInfo == null)
                    continue;

                if (episodeInfo.season_Episode == null)
                    continue;

                // 오픈여부 - 이후 Episode는 할필요없음.
                if (!episodeInfo.episode_Open_Check)
                    break;

                EpisodeList.Add(new EpisodeData(episodeInfo));
            }
        }
    }

    /// <summary>
    /// 열려있고 퀘스트를 완료한 첫 Episode Idx
    /// </summary>
    public int GetQuestDoneEpisodeIndex()
    {
        if (EpisodeList == null)
            return 0;

        for (int i = 0; i < EpisodeList.Count; i++)
        {
            if (EpisodeList[i] == null)
                continue;

            if (EpisodeList[i].EpisodeState != EpisodeState.None && EpisodeList[i].IsQuestDone())
                return EpisodeList[i].TableData.season_Episode.index;
        }

        return 0;
    }

    /// <summary>
    /// 가장 마지막에 Open되어있는 Episode Idx
    /// </summary>
    public int GetLastOpenEpisodeIndex()
    {
        if (EpisodeList == null)
            return 0;

        for (int i = EpisodeList.Count - 1; i >= 0; i--)
        {
            if (EpisodeList[i] == null)
                continue;

            if (EpisodeList[i].EpisodeState != EpisodeState.None)
                return EpisodeList[i].TableData.season_Episode.index;
        }

        return 0;
    }

    /// <summary>
    /// ChapterEnterInfo반환
    /// </summary>
    public CChapterEnterInfo GetChapterEnterInfo(int episodeIndex, int chapterIndex)
    {
        // episodeIndex is a table index; chapterIndex is matched against each chapter's
        // m_templateID, not its list position.
        EpisodeData episodeData = GetEpisode(episodeIndex);
        if (episodeData == null)
            return null;

        for (int i = 0; i < episodeData.ChapterList.Count; i++)
        {
            if (episodeData.ChapterList[i].m_templateID == chapterIndex)
                return episodeData.ChapterList[i];
        }

        return null;
    }

    /// <summary>
    /// NextChapterEnterInfo
    /// </summary>
    public CChapterEnterInfo GetNextChapterEnterInfo(int episodeIndex, int chapterIndex)
    {
        // A -1 in either slot means there is no following chapter, so no lookup is made.
        int[] arrIndex = GetNextChapterIndexer(episodeIndex, chapterIndex);
        if (arrIndex[0] < 0 || arrIndex[1] < 0)
            return null;

        return GetChapterEnterInfo(arrIndex[0], arrIndex[1]);
    }

    /// <summary>
    /// PrevChapterEnterInfo
    /// </summary>
    public CChapterEnterInfo GetPrevChapterEnterInfo(int episodeIndex, int chapterIndex)
    {
        // Mirrors GetNextChapterEnterInfo using the previous-chapter indexer.
        int[] arrIndex = GetPrevChapterIndexer(episodeIndex, chapterIndex);
        if (arrIndex[0] < 0 || arrIndex[1] < 0)
            return null;

        return GetChapterEnterInfo(arrIndex[0], arrIndex[1]);
    }

    /// <summary>
    /// NextChapter
    /// 단 주의점! next chapter enter info는 체크 안하고 반환함---
    /// </summary>
    /// <returns>[0] : next episode index</returns>
    /// <returns>[1] : next chapter index</returns>
    public int[] GetNextChapterIndexer(int curEpisodeIdx, int curChapterIdx)
    {
        // Stays {-1, -1} whenever the episode or chapter cannot be placed, or there is no
        // neighbour.
        int[] result = new int[] { -1, -1 };
        int epiIdx = -1;
        int chatIdx = -1;

        if (EpisodeList == null)
            return result;

        int i;
        // The list position is needed later to reach the adjacent listed episode.
        for (i = 0; i < EpisodeList.Count; i++)
        {
            // 에피소드 체크.
            if (curEpisodeIdx == EpisodeList[i].TableData.season_Episode.index)
            {
                epiIdx = i;
                break;
            }
        }

        // 에피소드가 없다.
        if (epiIdx == -1)
            return result;

        // Chapter order comes from the episode table's chapter_Group, not from
        // EpisodeData.ChapterList.
        Table_MAP_EPISODE tableData = TableManager.Get<Table_MAP_EPISODE>(curEpisodeIdx);
        if (tableData == null)
            return result;

        for (int i2 = 0; i2 < tableData.chapter_Group.Count; i2++)
        {
            if (curChapterIdx == tableData.chapter_Group[i2].chapter_Codename.index)
            {
                chatIdx = i2;
                break;
            }
        }

        // 체크 못함.
        if (chatIdx == -1)
            return result;

        // Example: chapter codenames [101, 102, 103] with current 102 at position 1 give (episode,
        // 103). Current 103 is last, so the next listed episode's first chapter is used. If that
        // is also the last listed episode, the result stays {-1, -1}.
        if (chatIdx < tableData.chapter_Group.Count - 1)
        {
            result[0] = tableData.index;
            result[1] = tableData.chapter_Group[chatIdx + 1].chapter_Codename.index;
        }
        else if (epiIdx < (EpisodeList.Count - 1))
        {
            // The next episode is taken from EpisodeList order, so only listed (open) episodes are
            // reached.
            int nextEpisodeIndex = EpisodeList[epiIdx + 1].TableData.season_Episode.index;
            tableData = TableManager.Get<Table_MAP_EPISODE>(nextEpisodeIndex);
            if (tableData == null)
                return result;
            {
                result[0] = tableData.index;
                result[1] = tableData.chapter_Group[0].chapter_Codename.index;
            }
        }

        return result;
    }
    /// <summary>
    /// PrevChapter
    /// 단 주의점! prev chapter enter info는 체크 안하고 반환함---
    /// </summary>
    /// <returns>[0] : prev episode index</returns>
    /// <returns>[1] : prev chapter index</returns>
    public int[] GetPrevChapterIndexer(int curEpisodeIdx, int curChapterIdx)
    {
        // Stays {-1, -1} when nothing can be placed or the current chapter has no predecessor.
        int[] result = new int[] { -1, -1 };
        int epiIdx = -1;
        int chatIdx = -1;

        if (EpisodeList == null)
            return result;

        int i;
        for (i = 0; i < EpisodeList.Count; i++)
        {
            // 에피소드 체크.
            if (curEpisodeIdx == EpisodeList[i].TableData.season_Episode.index)
            {
                epiIdx = i;
                break;
            }
        }

        // 에피소드가 없다.
        if (epiIdx == -1)
            return result;

        Table_MAP_EPISODE tableData = TableManager.Get<Table_MAP_EPISODE>(curEpisodeIdx);
        if (tableData == null)
            return result;

        for (int i2 = 0; i2 < tableData.chapter_Group.Count; i2++)
        {
            if (curChapterIdx == tableData.chapter_Group[i2].chapter_Codename.index)
            {
                chatIdx = i2;
                break;
            }
        }

        // 체크 못함.
        if (chatIdx == -1)
            return result;

        // Position 0 means the first chapter, so the result moves to the last chapter of the
        // previous listed episode, if one exists.
        if (chatIdx > 0)
        {
            result[0] = tableData.index;
            result[1] = tableData.chapter_Group[chatIdx - 1].chapter_Codename.index;
        }
        else if (epiIdx > 0)
        {
            // Despite its name, this holds the table index of the preceding listed episode.
            int nextEpisodeIndex = EpisodeList[epiIdx - 1].TableData.season_Episode.index;
            tableData = TableManager.Get<Table_MAP_EPISODE>(nextEpisodeIndex);
            if (tableData == null)
                return result;
            {
                result[0] = tableData.index;
                result[1] = tableData.chapter_Group[tableData.chapter_Group.Count - 1].chapter_Codename.index;
            }
        }

        return result;
    }

    /// <summary>
    /// Stores the values as given, with no check that they exist in EpisodeList.
    /// </summary>
    public void SetRecentlyEnterChapter(int recentlyEpisodeIdx, int recentlyChapterIdx)
    {
        RecentlyEpisodeIdx = recentlyEpisodeIdx;
        RecentlyChapterIdx = recentlyChapterIdx;
    }

    /// <summary>
    /// 챕터 퀘스트를 체인지한다.
    /// </summary>
    public void ChangeQuestList(int episodeIdx, List<CUserQuest> changeQuestList)
    {
        if (EpisodeList == null || changeQuestList == null)
            return;

        List<CUserQuest> questList = null;
        for (int i = 0; i < EpisodeList.Count; i++)
        {
            if (EpisodeList[i] == null)
                continue;

            if (EpisodeList[i].TableData.season_Episode == null)
                continue;

            if (EpisodeList[i].TableData.season_Episode.index == episodeIdx)
                questList = EpisodeList[i].QuestList;
        }

        if (questList == null)
            return;

        for (int i = 0; i < changeQuestList.Count; i++)
        {
            if (changeQuestList[i] == null)
                continue;

            for (int j = 0; j < questList.Count; j++)
            {
                if (questList[j] == null)
                    continue;

                if (questList[j].m_templateID == changeQuestList[i].m_templateID)
                {
                    // Called before the overwrite so the event receives both the old and the new
                    // quest.
                    this.EpisodeAchievementEvent.AddQuestClear(questList[j], changeQuestList[i]);

                    questList[j] = changeQuestList[i];
                    break;
                }
            }
        }
    }


    /// <summary>
    /// EPISODE를 클리어 했는지.
    /// </summary>
    public bool IsClearEpisode(int episodeIdx)
    {
        // Returns false for episodes not in EpisodeList, including closed ones.
        EpisodeData episodeData = GetEpisode(episodeIdx);
        if (episodeData == null)
            return false;

        return episodeData.IsClear();
    }
}
