using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Member list. Edit mode decides which slots get management controls.
/// </summary>
public class GuildMemberList : GuildListBase
{
    public bool IsEditMode = false;

    private List<QuavaRen.CGuildHeroInfo> ListInfo;

    protected override bool HasItem(int realIndex)
    {
        return ListInfo != null && ListInfo.Count > realIndex;
    }

    protected override void SetItem(GameObject go, int realIndex)
    {
        GuildMemberListSlot slot = go.GetComponent<GuildMemberListSlot>();
        if (slot != null)
        {
            QuavaRen.CGuildHeroInfo info = ListInfo[realIndex];
            slot.Set(info, realIndex, IsEditable(info));
        }
    }

    bool IsEditable(QuavaRen.CGuildHeroInfo info)
    {   // 내 정보가 아니고, 일반 길드원의 정보를 편집할 수 있음.
        return IsEditMode && !GameUnitManager.IsAvatar(info.m_heroIndex) && IsPossibleChangePosition(GuildStateManager.GetPositionFromSeverGrade(info.m_guildGrade));
    }

    bool IsPossibleChangePosition(GuildMemberPositionType pos)
    {   // 연맹장이라면 모두 가능, 아니라면 일반 길드원만 가능

        // Only positions ordered below SubMaster in the enum pass for anyone other than the master.
        return MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || pos < GuildMemberPositionType.SubMaster;
    }

    public void SetEditMode(bool enable)
    {
        IsEditMode = enable;
    }

    public void SetListInfo(List<QuavaRen.CGuildHeroInfo> memberList, bool editMode, bool reset = false)
    {
        ListInfo = memberList;
        SetEditMode(editMode);
        // 리스트 세팅
        InitList(ListInfo == null ? 0 : ListInfo.Count - 1, reset);
    }
}
