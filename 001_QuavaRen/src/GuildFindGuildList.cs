/*
 * Holds guild search results, each stamped with the time it was received, and keeps an optional
 * single selection. SetItem renders each row and highlights the one at SelectIndex. Selection is
 * cleared on a reset or when all items are removed, and toggled by SetSelect. The selected entry
 * is read back through GetSelectInfo and IsWorldTree.
 */
using UnityEngine;
using System.Collections.Generic;

public struct RecvGuildSearchInfo
{
    public QuavaRen.CGuildSearchInfo RecvInfo;
    public float RecvTime;
    public RecvGuildSearchInfo(QuavaRen.CGuildSearchInfo recvInfo)
    {
        RecvInfo = recvInfo;
        // Uses realtimeSinceStartup, which keeps counting while the game is paused or time-scaled.
        RecvTime = Time.realtimeSinceStartup;
    }
}

public class GuildFindGuildList : GuildListBase
{
	List<RecvGuildSearchInfo> ListInfo;
	int SelectIndex = -1;

	protected override bool HasItem(int realIndex)
	{
		return ListInfo != null && ListInfo.Count > realIndex;
	}

	protected override void SetItem(GameObject go, int realIndex)
	{
		GuildFindGuildListSlot slot = go.GetComponent<GuildFindGuildListSlot>();
		if (slot != null)
		{
			slot.Set(this.ListInfo[realIndex], realIndex);
			slot.SetSelect(this.SelectIndex == realIndex);
		}
	}

	/// <summary>
	/// With reset false, the existing SelectIndex is kept and is applied to the new list by
	/// position.
	/// </summary>
	public void SetListInfo(List<RecvGuildSearchInfo> guildList, bool reset = true)
	{
		if (reset)
		{
			this.SelectIndex = -1;
		}
		this.ListInfo = guildList;
		InitList(this.ListInfo == null ? 0 : this.ListInfo.Count - 1, reset);
	}

	public void SetSelect(int index)
	{
		// Selecting the already selected index deselects it; any other index replaces the
		// selection. The list is then redrawn so highlights update.
		if (this.SelectIndex == index)
		{
			this.SelectIndex = -1;
		}
		else
		{
			this.SelectIndex = index;
		}
		
		RefeshList();
	}

	public bool IsSelected()
	{
		return this.SelectIndex != -1;
	}

	public bool IsWorldTree()
	{
		// GetSelectInfo returns a default struct when nothing valid is selected, so RecvInfo is
		// null and this returns false. Otherwise it returns true only if the tree grade is above
		// zero.
		QuavaRen.CGuildSearchInfo recv = GetSelectInfo().RecvInfo;
		if( recv == null ||
			recv.m_guildInfo == null ||
			recv.m_guildInfo.m_guildTree == null ||
			recv.m_guildInfo.m_guildTree.m_treeGrade <= 0)
		{
			return false;
		}
		return true;
	}

	public RecvGuildSearchInfo GetSelectInfo()
	{
		if (SelectIndex >= 0 && HasItem(SelectIndex))
		{
			return ListInfo[SelectIndex];			
		}

        // Default value: RecvInfo is null and RecvTime is 0.
        return default(RecvGuildSearchInfo);
	}

	protected override void RemoveAllItems()
	{
		base.RemoveAllItems();
		this.SelectIndex = -1;
	}
}
