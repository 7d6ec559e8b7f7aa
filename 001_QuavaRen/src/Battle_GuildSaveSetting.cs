using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildSaveSetting : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildSaveSetting(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildSetting guildsetting, GuildSaveSettingResult result)
	{

		switch (result)
		{
		case GuildSaveSettingResult.OK:
			
			// Only the setting inside the cached guild is swapped, so GuildInfo must already be
			// loaded when this reply arrives.
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildSetting = guildsetting;
			UIStateManager.SendEventMessage("RES_GuildSaveSetting");
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}

		return true;
	}
}
