using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildSearch : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildSearch(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , List<CGuildSearchInfo> guildsearch_list , GuildSearchResult result)
	{

		switch (result)
		{
		case GuildSearchResult.OK:
			{
				int i;
				// Each reply replaces the previous results with a new list, so an empty reply
				// leaves an empty list rather than old entries.
				MonoSingletonWithCreate<GuildStateManager>.Instance.SearchGuildList = new List<RecvGuildSearchInfo>();
				if(!GameUtility.OutOfRange(0,guildsearch_list))
				{
					for( i=0; i<guildsearch_list.Count; i++)
					{
						// Null entries are skipped, so the stored list can be shorter than the
						// reply.
						if(guildsearch_list[i] != null)
							MonoSingletonWithCreate<GuildStateManager>.Instance.SearchGuildList.Add(new RecvGuildSearchInfo(guildsearch_list[i]));
					}
				}
				
				UIStateManager.SendEventMessage("RES_GuildSearch");
			}
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		
		return true;
	}
}
