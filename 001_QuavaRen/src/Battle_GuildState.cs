using UnityEngine;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Handles the guild state reply by storing the received guild and pending join request, then
/// opening the guild popup.
/// </summary>
public class Battle_GuildState : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildState(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildInfo guildinfo , CGuildRequestJoinInfo guildJoinInfo , CShortGuildInfo shortinfo , GuildStateResult result)
	{	
		switch(result)
		{
		case GuildStateResult.OK :
			// Reset runs first because running it after the two assignments could wipe the values
			// just received.
			MonoSingletonWithCreate<GuildStateManager>.Instance.ResetInfo();
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = guildinfo;
			MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo = guildJoinInfo;
			UIStateManager.SendEventMessage("OpenGuildPopup");
			break;
		default :		
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
