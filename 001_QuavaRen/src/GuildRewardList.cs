/*
 * Feeds the emblem rank reward table rows into GuildListBase. SetListInfo always resets the wrap
 * list and passes Count - 1 as the last index, so an empty list gives -1 and a null list gives 0.
 */
using System.Collections.Generic;

using UnityEngine;

public class GuildRewardList : GuildListBase
{
    private List<Table_GUILD_EMBLEM_RANK> ListInfo;
    
    protected override bool HasItem(int realIndex)
    {
        return ListInfo != null && ListInfo.Count > realIndex;
    }

    protected override void SetItem(GameObject go, int realIndex)
    {
        GuildRewardListSlot slot = go.GetComponent<GuildRewardListSlot>();
        if (slot != null)
        {
            slot.Set(ListInfo[realIndex], realIndex);
        }
    }

    public void SetListInfo(List<Table_GUILD_EMBLEM_RANK> rewardList)
    {
        ListInfo = rewardList;

        // 리스트 세팅
        InitList(ListInfo == null ? 0 : ListInfo.Count - 1, true);
    }
}
