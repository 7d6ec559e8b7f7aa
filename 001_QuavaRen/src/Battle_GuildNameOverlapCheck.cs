using UnityEngine;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Reports whether a proposed guild name is free.
/// </summary>
public class Battle_GuildNameOverlapCheck : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildNameOverlapCheck(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildNameOverlapResult result)
	{

		// OK sends true and OVERLAP_NAME sends false on the same event; only other results reach
		// the error handler.
		switch (result)
		{
		case GuildNameOverlapResult.OK:

			UIStateManager.SendEventMessage("RES_GuildNameOverlapCheck",true);

			break;
		case GuildNameOverlapResult.OVERLAP_NAME:
			
			UIStateManager.SendEventMessage("RES_GuildNameOverlapCheck",false);
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}


		return true;
	}
}
