using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildMembers : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildMembers(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , List<CGuildHeroInfo> member_list , GuildMembersResult result)
	{

		switch (result)
		{
		case GuildMembersResult.OK:
			{
				// The received list object itself is stored, and the same list is then used to
				// record the saved member info time.
				MonoSingletonWithCreate<GuildStateManager>.Instance.InquireMemberList = member_list;
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetSavedMemberInfoTime(member_list);
				UIStateManager.SendEventMessage("RES_GuildMembers");
			}
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		
		return true;
	}
}
