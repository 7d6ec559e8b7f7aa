/*
 * Hands a list of guild auction rankings to the shared list base, which asks back through HasItem
 * and SetItem for each visible row. SetItem fills that row's GuildBidEmblemListSlot from the
 * ranking at the same index.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildBidEmblemList : GuildListBase
{
	List<QuavaRen.CGuildAuctionRanking> ListInfo;

	protected override bool HasItem(int realIndex)
	{
		return ListInfo != null && ListInfo.Count > realIndex;
	}

	protected override void SetItem(GameObject go, int realIndex)
	{
		GuildBidEmblemListSlot slot = go.GetComponent<GuildBidEmblemListSlot>();
		if (slot != null)
		{
			slot.Set(this.ListInfo[realIndex], realIndex);
		}
	}

	public void SetListInfo(List<QuavaRen.CGuildAuctionRanking> rankList)
	{
		this.ListInfo = rankList;
		// The argument is the last valid index (Count - 1), so an empty list passes -1 and a null
		// list passes 0, which HasItem then reports as having no item.
		InitList(this.ListInfo == null ? 0 : this.ListInfo.Count - 1, true);
	}
}
