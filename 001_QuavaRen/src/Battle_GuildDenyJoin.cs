using UnityEngine;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Handles the reply to rejecting a join request. No local state changes; the screen only gets the
/// event.
/// </summary>
public class Battle_GuildDenyJoin : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildDenyJoin(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildDenyJoinResult result)
	{
		switch(result)
		{
		case GuildDenyJoinResult.OK:
			
			UIStateManager.SendEventMessage("RES_GuildDenyJoin");
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}

		return true;
	}
}
