using UnityEngine;

using Nettention.Proud;
using QuavaRen;


/// <summary>
/// Refreshes guild gold and donation state from the server without touching the member list or the
/// player's gold.
/// </summary>
public class Battle_GuildMemberDonateState : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildMemberDonateState(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CHeroDonateStateInfo donateinfo , GuildMemberDonateStateResult result)
	{
		switch(result)
		{
		case GuildMemberDonateStateResult.OK:

			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold = donateinfo.m_guildSumDonate;
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo = donateinfo;
			UIStateManager.SendEventMessage("RES_GuildMemberDonateState");
			break;

		default:		
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
