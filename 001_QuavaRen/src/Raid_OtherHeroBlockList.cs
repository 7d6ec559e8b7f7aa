/*
 * Handles the reply with other users' block entries. On success the list is handed to the chat
 * manager, and every other result goes to the exception handler.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 다른 1.타운 유저들의 블럭 리스트 응답
/// </summary>
public class Raid_OtherHeroBlockList : Raid_Base
{
	[PacketCommand()]
	bool RES_OtherHeroBlockList(HostID remote, RmiContext rmiContext ,  long accountIndex , long heroIndex , OtherHeroBlockListResult result , List<CUserOtherHeroBlock> otherHeroBlockList , int newBlockChange  )
	{
		switch(result)
		{
			// Only Success carries a usable list; every other value falls through to default.
			case OtherHeroBlockListResult.Success:
            {
				ChatManager.Instance.SetHeroBlockList(otherHeroBlockList);
            } break ;
			default:
            {
				NetworkExceptionHandler.Instance.OnErrorExceptionResult(result) ;
            } break ;
		}
		
		return true;
	}
}
