/*
 * Works out which skill group belongs to a skill-window mode and slot. From that group it derives
 * the skill table rows, the player's learned skill entry and the class level at which the slot
 * opens. A group index comes from a caller's CHeroSkillInfo when one is given. Otherwise it comes
 * from the current player's race row through GetSkillGroupIndex, which GetSkillGroupList,
 * GetSkillData and GetSkillClassOpenLevel all rely on. A group index below zero means no skill is
 * found for that mode and slot.
 */
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

/// <summary>
/// Has no fields, so every answer is read fresh from VData's player and the tables on each call.
/// </summary>
public class SkillStateManager : MonoSingletonWithCreate<SkillStateManager>
{
    /// <summary>
    /// Returns all rows of one skill group. It logs an error and returns null when the index
    /// resolves below zero, for example PlayerClass with slot 3, where GetSkillGroupIndex gives -1.
    /// </summary>
    public List<Table_SKILL_ACTIVE> GetSkillGroupList(SkillStateMode mode, int slotIndex, CHeroSkillInfo skillInfo)
    {

        int groupIndex = -1;
        if (skillInfo == null) // 정의테이블에서 얻는 경우
        {
            groupIndex = GetSkillGroupIndex(mode, slotIndex);
        }
        else
        {
            // A supplied skillInfo takes precedence, so the learned group is used even if the race
            // table lists a different one for this slot.
            groupIndex = (int)skillInfo.m_skillGroupID;
        }

        if (groupIndex < 0)
        {
            Debug.LogError("GroupIndex Is -1");
            return null;
        }

        return TableHelper.GetSkillDataList(groupIndex);
    }

    /// <summary>
    /// Resolves the group the same way as GetSkillGroupList but returns a single row.
    /// </summary>
    public Table_SKILL_ACTIVE GetSkillData(SkillStateMode mode, int slotIndex, CHeroSkillInfo skillInfo = null)
    {
        int groupIndex = -1;
        if (skillInfo == null) // 정의테이블에서 얻는 경우
        {
            groupIndex = GetSkillGroupIndex(mode, slotIndex);
        }
        else
        {
            groupIndex = (int)skillInfo.m_skillGroupID;
        }

        if (groupIndex < 0)
        {
            Debug.LogError("GroupIndex Is -1");
            return null;
        }

        // The row returned is always the level 1 row, even when skillInfo is supplied.
        int skillLevel = 1;

        return TableHelper.GetSkillData(groupIndex, skillLevel);
    }

    /// <summary>
    /// Maps a mode and slot to a group index through the player's Table_PC_RACE row. It returns -1
    /// when the race row, the weapon group or the slot entry is missing, or when the pair fits no
    /// branch.
    /// </summary>
    public int GetSkillGroupIndex(SkillStateMode mode, int slotIndex)
    {
        Table_PC_RACE pData = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);
        if (pData == null)
        {
            return -1;
        }

        // PlayerClass has three passive slots, 0 to 2; any other slot falls through to -1.
        if (mode == SkillStateMode.PlayerClass)
        {
            if (slotIndex == 0)
            {
                return pData.passive_Skill_1.index;
            }
            if (slotIndex == 1)
            {
                return pData.passive_Skill_2.index;
            }
            if (slotIndex == 2)
            {
                return pData.passive_Skill_3.index;
            }
        }
        else if (mode == SkillStateMode.Job1 || mode == SkillStateMode.Job2)
        {
            // The bool tells TableHelper whether the first or the second job is meant; slot
            // handling is left to it.
            return TableHelper.GetJobSkillGroupIndex(pData, (mode == SkillStateMode.Job1), slotIndex);
        }
        else if (mode == SkillStateMode.ActiveA || mode == SkillStateMode.ActiveB)
        {
            // Active modes first take the weapon skill group of set A or set B from the race row,
            // then read the slot inside that group.
            int weaponIndex = (mode == SkillStateMode.ActiveA) ? pData.a_Active_Skill.index : pData.b_Active_Skill.index;
            Table_SKILL_WEAPON_GROUP swg = TableManager.Get<Table_SKILL_WEAPON_GROUP>(weaponIndex);
            if (swg == null)
            {
                return -1;
            }
            // Slot 4 is the overdrive slot. Other slots index the group's regular skill list, and
            // a slot that GameUtility.OutOfRange rejects returns -1. A slot-4 request with no
            // overdrive skill also returns -1, because the else branch needs a non-overdrive slot.
            bool bisOverdrive = slotIndex.Equals(4);
            if (bisOverdrive && swg.over_Drive_Skill != null)
            {
                return swg.over_Drive_Skill.index;
            }
            else if (!bisOverdrive && !GameUtility.OutOfRange(slotIndex, swg.skill) && swg.skill[slotIndex] != null)
            {
                return swg.skill[slotIndex].index;
            }
        }
        return -1;
    }

    /// <summary>
    /// Finds the player's learned entry by turning the mode into a UserSkillType, taking that array
    /// from SkillDict and indexing it by slot. It returns null when the dictionary, the key or the
    /// slot is missing.
    /// </summary>
    public CHeroSkillInfo GetHeroSkillInfo(SkillStateMode mode, int slotIndex)
    {
        if (Singleton<VData>.Instance.Player.SkillDict == null)
        {
            return null;
        }

        CHeroSkillInfo[] skillInfo;
        if (Singleton<VData>.Instance.Player.SkillDict.TryGetValue(GetUserSkillType(mode), out skillInfo) == false)
        {
            return null;
        }

        if (GameUtility.OutOfRange(slotIndex, skillInfo))
        {
            return null;
        }
        return skillInfo[slotIndex];
    }
    /// <summary>
    /// PlayerClass, ActiveA and ActiveB map directly. Job1 and Job2 map to JobPassive only while
    /// the player's current job equals the first or second job respectively. Every other case gives
    /// UserSkillType.None.
    /// </summary>
    public UserSkillType GetUserSkillType(SkillStateMode mode)
    {
        switch (mode)
        {
            case SkillStateMode.PlayerClass:
                return UserSkillType.BasePassive;
            case SkillStateMode.ActiveA:
                return UserSkillType.ActiveA;
            case SkillStateMode.ActiveB:
                return UserSkillType.ActiveB;
            case SkillStateMode.Job1:
            case SkillStateMode.Job2:
                {
                    eREQUIREMENT_JOB needjob = (mode == SkillStateMode.Job1) ? Singleton<VData>.Instance.Player.getJob1 : Singleton<VData>.Instance.Player.getJob2;
                    if (Singleton<VData>.Instance.Player.Job == needjob)
                    {
                        return UserSkillType.JobPassive;
                    }
                }
                break;
        }
        return UserSkillType.None;
    }

    /// <summary>
    /// Scans the level table of the player's class (swordman, magician or thief) and returns the
    /// level of the first row whose open list contains the slot's group index. Job modes, any other
    /// class, or no matching row all give 1.
    /// </summary>
    public int GetSkillClassOpenLevel(SkillStateMode mode, int slotIdx)
    {
        switch (mode)
        {
            case SkillStateMode.PlayerClass:
            case SkillStateMode.ActiveA:
            case SkillStateMode.ActiveB:
                {
                    // This is the same index GetSkillData resolves when no skillInfo is given.
                    int grpIndex = GetSkillGroupIndex(mode, slotIdx);                
                    if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.SWORDMAN)
                    {
                        var iter = TableManager.Get<Table_LV_SWORD_MAN>();
                        // Rows are visited in the order the table iterator yields them, and the
                        // first match returns. If a group is listed under two levels, that order
                        // decides which level is reported.
                        while (iter.MoveNext())
                        {
                            var pair = iter.Current;

                            Table_LV_SWORD_MAN sMan = (Table_LV_SWORD_MAN)pair.Value;
                            if (sMan != null && sMan.open_Skill_Codename != null)
                            {
                                for (int n = 0; n < sMan.open_Skill_Codename.Count; ++n)
                                {
                                    // Empty entries in the open list are skipped, not compared.
                                    if (sMan.open_Skill_Codename[n] == null)
                                        continue;

                                    if (grpIndex == sMan.open_Skill_Codename[n].index)
                                    {
                                        return sMan.level;
                                    }
                                }
                            }
                        }
                    }
                    else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.MAGICIAN)
                    {
                        var iter = TableManager.Get<Table_LV_MAGICIAN>();
                        while (iter.MoveNext())
                        {
                            var pair = iter.Current;

                            Table_LV_MAGICIAN mage = (Table_LV_MAGICIAN)pair.Value;
                            if (mage != null && mage.open_Skill_Codename != null)
                            {
                                for (int n = 0; n < mage.open_Skill_Codename.Count; ++n)
                                {
                                    if (mage.open_Skill_Codename[n] == null)
                                        continue;

                                    if (grpIndex == mage.open_Skill_Codename[n].index)
                                    {
                                        return mage.level;
                                    }
                                }
                            }
                        }
                    }
                    else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.THIEF)
                    {
                        var iter = TableManager.Get<Table_LV_THIEF>();
                        while (iter.MoveNext())
                        {
                            var pair = iter.Current;
                            Table_LV_THIEF thief = (Table_LV_THIEF)pair.Value;
                            if (thief != null && thief.open_Skill_Codename != null)
                            {
                                for (int n = 0; n < thief.open_Skill_Codename.Count; ++n)
                                {
                                    if (thief.open_Skill_Codename[n] == null)
                                        continue;

                                    if (grpIndex == thief.open_Skill_Codename[n].index)
                                    {
                                        return thief.level;
                                    }
                                }
                            }
                        }
                    }
                    // Reached when no row matched, leaving the method to return the default level
                    // 1.
                    break;
                }
            case SkillStateMode.Job1:
            case SkillStateMode.Job2:
                break;
        }
        return 1;
    }
}
