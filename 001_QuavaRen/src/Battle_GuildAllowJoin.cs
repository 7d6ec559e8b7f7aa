using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildAllowJoin : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildAllowJoin(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildHeroInfo memberinfo , GuildAllowJoinResult result)
	{

		switch (result)
		{
		case GuildAllowJoinResult.OK:
			{
				// Only the accepted member's saved info time is recorded here; the member itself
				// goes to the screen with the event.
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetSavedMemberInfoTime(memberinfo);
				UIStateManager.SendEventMessage("RES_GuildAllowJoin",memberinfo);
			}
					
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;

		}

		return true;
	}
}
