using UnityEngine;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Handles the join status reply by storing the pending join request and opening the guild popup.
/// </summary>
public class Battle_GuildJoinStatus : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildJoinStatus(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildRequestJoinInfo guildJoinInfo , GuildJoinStatusResult result)
	{	
		switch(result)
		{
		case GuildJoinStatusResult.OK :

			//무조건 가입신청
			MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo = guildJoinInfo;
			// GuildInfo is left as it was; only the pending request changes before the popup
			// opens.
			UIStateManager.SendEventMessage("OpenGuildPopup");
			
			break;
			
		default :		
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;  
		}
		
		return true;
	}
}
