using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildInfo : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildInfo(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildInfo guildInfo , GuildInfoResult result)
	{
		switch(result)
		{
		case GuildInfoResult.OK :
			
			// Only a requested own-guild lookup replaces the cached guild and opens the popup.
			// RES_GuildInfo goes out for every OK reply, so viewing another guild leaves the own
			// one intact.
			if(MonoSingletonWithCreate<GuildStateManager>.Instance.IsReqMyGuildInfo)
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = guildInfo;
				UIStateManager.SendEventMessage("OpenGuildPopup");
			}
			
			UIStateManager.SendEventMessage("RES_GuildInfo",guildInfo);
			
			break;
		default :		
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
