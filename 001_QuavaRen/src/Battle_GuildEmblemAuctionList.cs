/*
 * Stores the emblem auction ranking for one week: GuildStateManager maps the server's week number
 * to a week type, and the ranking is filed under that type before the UI is notified.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildEmblemAuctionList : Battle_Base
{
	[PacketCommand]
	private bool RES_GuildEmblemAuctionList(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildAuctionInfoListResult result , int week , List<CGuildAuctionRanking> auctionRanking )
	{
		switch (result)
		{
		case GuildAuctionInfoListResult.OK:
			{
				GuildEmblemWeekType auctionWeek = MonoSingletonWithCreate<GuildStateManager>.Instance.GetTypeEmblermWeek(week);
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetEmblermRank(auctionWeek,auctionRanking);
				UIStateManager.SendEventMessage("RES_GuildEmblemAuctionList");
			}
			break;
		default:		
			// Any non-OK result leaves the cached rankings as they were.
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		return true;
	}
}
