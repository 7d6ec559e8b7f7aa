/*
 * Hands the other-hero block list to the chat manager when the server reports Normal. Any other
 * result goes to the shared network error handler.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

public class PvP_OtherHeroBlockList : PvP_Base
{
	[PacketCommand]
	bool RES_OtherHeroBlockList( HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, OtherHeroBlockListResult result, List<CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange ) 
	{
		
		switch ( result )
		{
		case OtherHeroBlockListResult.Normal:
			{
				// The list goes to the chat manager as received, with no filtering or null check
				// here.
				MonoSingletonWithCreateDontDestory<ChatManager>.Instance.SetHeroBlockList( otherHeroBlockList );
			}
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult( result );
			break;
		}
		
		return true;
	}
}
