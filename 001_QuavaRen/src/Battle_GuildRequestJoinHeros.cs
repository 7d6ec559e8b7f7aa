using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Stores the heroes waiting for approval to join and tells the screen to refresh. On failure the
/// previous list is kept.
/// </summary>
public class Battle_GuildRequestJoinHeros : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildRequestJoinHeros(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , List<CGuildWaitingJoinHero> watingHero_list , GuildRequestJoinHerosResult result)
	{

		switch (result)
		{
		case GuildRequestJoinHerosResult.OK :
			
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.ReqJoinMemberList = watingHero_list;
				UIStateManager.SendEventMessage("RES_GuildRequestJoinHeros");
			}

			break;
			
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
