/*
 * Keeps client-side raid state: which raids are marked new, the selected raid group and its
 * difficulty, the heroes in the current raid room, and premium stat lists per hero. New marks are
 * held in RaidNew, and on every state change they are written to the application's local info and
 * saved. Group selection indexes into RaidDic, the list given by SetRaidList, while
 * SelectRaidIndexDic remembers the chosen mode for each list position. Roomheroes must be assigned
 * before the slot methods are used, since ClearInfo sets it to null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class RaidData
{
    #region NewRaid
    public RaidNew RaidNew;
    /// <summary>
    /// Maps a position in RaidDic to the difficulty picked for it. Entries are added on first use
    /// with Normal as the default.
    /// </summary>
    Dictionary<int, RaidMode> SelectRaidIndexDic;
    public RaidData()
    {
        SelectRaidIndexDic = new Dictionary<int, RaidMode>();
        RaidNew = new RaidNew();
        RaidDic = null;
        SelectRaidIndexDic.Clear();
        SelectRaidGroupIndex = 0;
        // Only the per-instance start fields are reset here; RaidIdx, room and hero fields keep
        // their type defaults until ClearInfo is called.
        ClearInstanceInfo();
    }
    /// <summary>
    /// Resolves the raid index of the given difficulty within a group and forwards it to the
    /// per-raid overload. A missing group or an absent difficulty does nothing.
    /// </summary>
    public void SetRaidNew(int groupIndex, RaidMode mode, bool isNew)
    {
        RaidNewGroupData groupData = RaidNew.GetRaidNewGroupData(groupIndex);
        if (groupData == null) return;
        switch (mode)
        {
            case RaidMode.Normal: if (groupData.Normal != null) SetRaidNew(groupData.Normal.Index, isNew); break;
            case RaidMode.Hard: if (groupData.Hard != null) SetRaidNew(groupData.Hard.Index, isNew); break;
            case RaidMode.Expert: if (groupData.Expert != null)SetRaidNew(groupData.Expert.Index, isNew); break;
        }
    }

    /// <summary>
    /// 새로운 레이드인지 체크하고 New 상태를 갱신한다.
    /// </summary>
    public void SetRaidNew(int raidIndex, bool isNew)
    {
        RaidNewData raidData = RaidNew.GetRaidNewData(raidIndex);
        if (raidData == null) return;
        bool isSave = false;

        // The state only moves None -> New -> Done and never back. A raid that was seen stays
        // not-new even if it is unlocked again.
        if (raidData.NewState == RaidNewData.RaidNewState.None && isNew == true)
        {
            raidData.NewState = RaidNewData.RaidNewState.New;
            isSave = true;
        }
        else if (raidData.NewState == RaidNewData.RaidNewState.New && isNew == false)
        {
            raidData.NewState = RaidNewData.RaidNewState.Done;
            isSave = true;
        }

        // Saving only on an actual transition avoids rewriting local info on repeated calls. The
        // full list from RaidNew is handed to LocalInfo before the save.
        if (isSave)
        {
            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetRaidNewList(RaidNew.GetRaidNewList());
            LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
        }
    }

    /// <summary>
    /// 로그인시 모든 보스레이드 New체크
    /// </summary>
    public void CheckEpisodeSetRaidNewAll()
    {
        // Checks every episode that has table data with a season episode link. Because the check
        // only ever passes true, raids already Done are not reset.
        for (int i = 0; i < VData.Instance.EpisodeMng.EpisodeList.Count; i++)
        {
            if (VData.Instance.EpisodeMng.EpisodeList[i] == null) continue;
            if (VData.Instance.EpisodeMng.EpisodeList[i].TableData == null) continue;
            if (VData.Instance.EpisodeMng.EpisodeList[i].TableData.season_Episode == null) continue;

            CheckEpisodeSetRaidNew(VData.Instance.EpisodeMng.EpisodeList[i].TableData.season_Episode.index);
        }
    }
    /// <summary>
    /// 에피소드 클리어한 정보로 수행가능한 보스레이드 들을 체크
    /// </summary>
    public void CheckEpisodeSetRaidNew(int episodeIndex)
    {
        // A raid is flagged only when its unlocking episode is cleared, the episode row names a
        // raid, and the player's level passes GameUtility.IsInner against the raid's entry min and
        // max levels. Any failed check returns silently.
        if (VData.Instance.EpisodeMng.IsClearEpisode(episodeIndex) == false) return;

        Table_MAP_EPISODE tableEpisode = TableManager.Get<Table_MAP_EPISODE>(episodeIndex);
        if (tableEpisode == null) return;
        if (tableEpisode.unlock_Raid_Episode == null) return;

        Table_RAID tableRaid = TableManager.Get<Table_RAID>(tableEpisode.unlock_Raid_Episode.index);
        if (tableRaid == null) return;

        if (GameUtility.IsInner(VData.Instance.Player.level, tableRaid.entrance_Min_Lv, tableRaid.entrance_Max_Lv) == false) return;

        // Passing true only moves None to New, so a raid already seen stays Done.
        SetRaidNew(tableRaid.index, true);
    }

    public bool IsRaidNewAll()
    {
        List<RaidNewGroupData> raidNewList = RaidNew.GetRaidNewList();

        // Returns false when GameUtility.IsNullOrEmpty reports the list empty. Otherwise it is
        // true as soon as any difficulty of any group is New.
        if (GameUtility.IsNullOrEmpty(raidNewList)) return false;

        for (int i = 0; i < raidNewList.Count; i++)
        {
            if (raidNewList[i].Normal != null && raidNewList[i].Normal.NewState == RaidNewData.RaidNewState.New) return true;
            if (raidNewList[i].Hard != null && raidNewList[i].Hard.NewState == RaidNewData.RaidNewState.New) return true;
            if (raidNewList[i].Expert != null && raidNewList[i].Expert.NewState == RaidNewData.RaidNewState.New) return true;
        }
        return false;
    }
    public bool IsRaidNewGroup(int groupIndex)
    {
        RaidNewGroupData groupData = RaidNew.GetRaidNewGroupData(groupIndex);
        if (groupData == null) return false;
        if (groupData.Normal != null && groupData.Normal.NewState == RaidNewData.RaidNewState.New) return true;
        if (groupData.Hard != null && groupData.Hard.NewState == RaidNewData.RaidNewState.New) return true;
        if (groupData.Expert != null && groupData.Expert.NewState == RaidNewData.RaidNewState.New) return true;
        return false;
    }
    /// <summary>
    /// Unknown raid indexes count as not new.
    /// </summary>
    public bool IsRaidNew(int raidIndex)
    {
        RaidNewData raidData = RaidNew.GetRaidNewData(raidIndex);
        if (raidData == null) return false;
        return raidData.NewState == RaidNewData.RaidNewState.New;
    }
    #endregion

    public int RaidIdx { get; set; }		// 진행하고 있는 레이드 인덱스
    public int SvrRaidID { get; set; }      //진행하고 있는 레이드 id
    public long RaidMasterID { get; set; }	// 레이드를 시작한 플레이어 id
    public CRaidRoomInfo RoomInfo { get; set; }		// 레이드 방정보
    public List<CBattleHeroInfo> Roomheroes { get; set; }  // 4개의 영웅버프 정보 - 캐릭터인덱스는 버프id
    public List<CRaidGroupInfo> RaidDic { get; private set; }	// 레이드 딕셔너리
    /// <summary>
    /// Created on the first AddPremiumStatInfo and set back to null by ClearPremiumStatInfo, so
    /// readers check it for null.
    /// </summary>
    private Dictionary<long, List<int>> PremiumStatDic;
    public int SelectRaidGroupIndex { get; private set; }
    public uint RaidStartTime { get; set; }
    public float RaidReconnTime { get; set; }

    /// <summary>
    /// 레이드 시작 시 - 진행 중 게이트 도어 열기 이벤트가 있어야 하는지 여부 (editor_raid에서 넘겨주는 raid_start : 1 ~ 7)
    /// </summary>
    public int RaidStartOpenDoor { get; set; }

    #region External Use Func

    /// <summary>
    /// Replaces the group list. If the current selection falls outside the new list or has no
    /// remembered mode, all remembered modes are dropped and the selection returns to position 0
    /// with Normal.
    /// </summary>
    public void SetRaidList(List<CRaidGroupInfo> raidGroup)
    {
        RaidDic = raidGroup;
        if (!IsValidSelectGroupIndex() || !IsValidSelectGroupIndexMode())
        {
            SelectRaidIndexDic.Clear();
            SetSelectRaidGroupIndex(0);
        }
    }

    /// <summary>
    /// Keeps only room heroes whose m_index appears in slotHeroes; the others become null in place,
    /// so slot positions stay fixed. For example, Roomheroes with indexes 5 and 7 and slotHeroes
    /// [7] leaves [null, hero 7].
    /// </summary>
    public void SetSlotHeroes(List<long> slotHeroes)
    {
        for (int i = Roomheroes.Count - 1; i >= 0; --i)
        {
            bool isDel = false;
            if (Roomheroes[i] == null) continue;

            for (int j = 0; j < slotHeroes.Count; ++j)
            {
                if (Roomheroes[i].m_index == slotHeroes[j])
                {
                    isDel = true;
                    break;
                }
            }

            if(!isDel)
            {
                Roomheroes[i] = null;
            }
        }
    }

    /// <summary>
    /// The list is never grown here, so slot must be below Roomheroes.Count. An out-of-range slot
    /// or a null list only logs an error.
    /// </summary>
    public void SetHero(CBattleHeroInfo hero, int slot)
    {
        if (Roomheroes != null && Roomheroes.Count > slot)
        {
            Roomheroes[slot] = hero;
        }
        else
        {
            Debug.LogError(string.Format("invalid : {0}", slot));
        }
    }

    /// <summary>
    /// Searching from the end, this clears only the last slot whose hero has the same m_index. If
    /// none matches or Roomheroes is null, an error is logged. hero itself must not be null.
    /// </summary>
    public void RemoveHero(CBattleHeroInfo hero)
    {
        if (Roomheroes != null)
        {
            for (int i = Roomheroes.Count - 1; i >= 0; --i)
            {
                if (Roomheroes[i] == null) continue;

                if (hero.m_index == Roomheroes[i].m_index)
                {
                    Roomheroes[i] = null;
                    return;
                }
            }
        }

        Debug.LogError(string.Format("invalid : {0}", hero.m_index));
    }

    /// <summary>
    /// Replaces any earlier list for the hero, storing the given list reference.
    /// </summary>
    public void AddPremiumStatInfo(long heroIndex, List<int> premiumIds)
    {
        if (PremiumStatDic == null) PremiumStatDic = new Dictionary<long, List<int>>();

        if (PremiumStatDic.ContainsKey(heroIndex)) PremiumStatDic[heroIndex] = premiumIds;
        else PremiumStatDic.Add(heroIndex, premiumIds);

    }

    /// <summary>
    /// Returns null when the hero has no entry or nothing has been stored yet.
    /// </summary>
    public List<int> GetPremiumStatInfo(long heroIndex)
    {
        if(PremiumStatDic != null && PremiumStatDic.ContainsKey(heroIndex)) return PremiumStatDic[heroIndex];
        return null;
    }

    public void ClearPremiumStatInfo()
    {
        if (PremiumStatDic != null) PremiumStatDic.Clear();
        PremiumStatDic = null;
    }

    #region Internal Use Func

    private bool IsValidSelectGroupIndex()
    {
        // A valid selection is a position from 0 to RaidDic.Count - 1 in a non-null list.
        return RaidDic != null && RaidDic.Count > SelectRaidGroupIndex && SelectRaidGroupIndex >= 0;
    }

    private bool IsValidSelectGroupIndexMode()
    {
        return SelectRaidIndexDic.ContainsKey(SelectRaidGroupIndex);
    }

    public int GetSelectGroupIndex()
    {
        // Converts the selected position to that group's m_group_id, or 0 when the selection is
        // out of range.
        return IsValidSelectGroupIndex() ? (int)RaidDic[SelectRaidGroupIndex].m_group_id : 0;
    }

    public CRaidGroupInfo GetSelectGroupData()
    {
        return IsValidSelectGroupIndex() ? RaidDic[SelectRaidGroupIndex] : null;
    }

    /// <summary>
    /// The position is not range-checked here; the getters check it later. A first visit records
    /// Normal, and a mode chosen earlier is kept.
    /// </summary>
    public void SetSelectRaidGroupIndex(int selectGroupIndex)
    {
        SelectRaidGroupIndex = selectGroupIndex;

        if (!SelectRaidIndexDic.ContainsKey(selectGroupIndex))
        {
            SelectRaidIndexDic.Add(selectGroupIndex, RaidMode.Normal);
        }
    }

    public void SetSelectRaidMode(RaidMode selectRaidMode)
    {
        // Stores the mode for the currently selected position, overwriting any earlier choice.
        if (SelectRaidIndexDic.ContainsKey(SelectRaidGroupIndex)) SelectRaidIndexDic[SelectRaidGroupIndex] = selectRaidMode;
        else SelectRaidIndexDic.Add(SelectRaidGroupIndex, selectRaidMode);
    }

    public int GetSelectRaidIndex()
    {
        return GetSelectRaidIndex(SelectRaidGroupIndex);
    }

    /// <summary>
    /// Looks up the mode remembered for position index, adding Normal if there is none, and returns
    /// that mode's raid id from RaidDic[index]. The range check applies to the currently selected
    /// position, and 0 is returned when that check fails.
    /// </summary>
    public int GetSelectRaidIndex(int index)
    {
        if (!SelectRaidIndexDic.ContainsKey(index))
        {
            SelectRaidIndexDic.Add(index, RaidMode.Normal);
        }

        if (IsValidSelectGroupIndex())
        {
            var data = RaidDic[index];
            var dic = SelectRaidIndexDic[index];

            switch (dic)
            {
                case RaidMode.Normal: return (int)data.m_raid_id_normal;
                case RaidMode.Hard: return (int)data.m_raid_id_hard;
                case RaidMode.Expert: return (int)data.m_raid_id_expert;
            }
        }

        return 0;
    }

    #endregion

    public void ClearInstanceInfo()
    {
        // -1 lies outside the 1 to 7 range noted above, so it marks that no value has been
        // received yet.
        RaidStartOpenDoor = -1;
        RaidStartTime = 0;
    }

    public void ClearInfo()
    {
        // -1 and null mark that no raid is in progress. With Roomheroes null, SetHero and
        // RemoveHero only log errors and SetSlotHeroes throws until a new list is assigned.
        RaidIdx = -1;
        SvrRaidID = -1;
        RaidMasterID = -1;
        RoomInfo = null;
        Roomheroes = null;
    }

    #endregion
}
