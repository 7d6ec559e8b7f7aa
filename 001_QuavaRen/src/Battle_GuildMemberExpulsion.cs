using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildMemberExpulsion : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildMemberExpulsion(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildMemberExpulsionResult result)
	{

		switch (result)
		{
		case GuildMemberExpulsionResult.OK:

			UIStateManager.SendEventMessage("RES_GuildMemberExpulsion");

			break;

		// These two results still send the success event so the member list refreshes, and then
		// they also report the error.
		case GuildMemberExpulsionResult.ALREADY_NOT_GUILD_MEMBER:
		case GuildMemberExpulsionResult.NOT_GUILD_MEMBER:

			UIStateManager.SendEventMessage("RES_GuildMemberExpulsion");

			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}
		
		return true;
	}
}
