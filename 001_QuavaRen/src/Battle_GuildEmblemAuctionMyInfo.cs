/*
 * Caches this hero's own emblem auction entries from the reply list by position, with element 0 as
 * the current week and element 1 as the past week.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildEmblemAuctionMyInfo : Battle_Base
{
	[PacketCommand]
	private bool RES_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildAuctionInfoResult result , List<CGuildAuctionInfo> myAcutionList  )
	{
		switch (result)
		{
		case GuildAuctionInfoResult.OK:
			// The count checks let an empty or one-entry list pass without indexing past its end;
			// no UI event follows.
			if( myAcutionList.Count > 0 )
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetInfoEmblermType(GuildEmblemWeekType.Now, myAcutionList[0]);
			}
			if( myAcutionList.Count > 1 )
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetInfoEmblermType(GuildEmblemWeekType.Past, myAcutionList[1]);
			}
			break;
		default:		
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		return true;
	}

}
