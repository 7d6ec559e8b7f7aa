/*
 * Feeds waiting join requests into the recycled rows of GuildListBase. A real index counts as an
 * item only while it falls inside the list, and each row's slot receives its entry and index.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuildReqJoinList : GuildListBase
{
    private List<QuavaRen.CGuildWaitingJoinHero> ListInfo;

    protected override bool HasItem(int realIndex)
    {
        return ListInfo != null && ListInfo.Count > realIndex;
    }

    protected override void SetItem(GameObject go, int realIndex)
    {
        GuildReqJoinListSlot slot = go.GetComponent<GuildReqJoinListSlot>();
        if (slot != null)
        {
            slot.Set(ListInfo[realIndex], realIndex);
        }
    }

    public void SetListInfo(List<QuavaRen.CGuildWaitingJoinHero> memberList)
    {
        ListInfo = memberList;

        // 리스트 세팅
        InitList(ListInfo == null ? -1 : 0, true);
    }
}
