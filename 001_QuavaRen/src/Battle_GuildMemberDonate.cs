/*
 * Applies a successful guild donation. The guild gold and donation state take the server's values,
 * and the matching member's total and weekly donation are copied into the cached member list. The
 * UI then gets the donated item id and count, and the player's gold is set via
 * Battle_GuildMake.SetMyGold.
 */
using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildMemberDonate : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildMemberDonate(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CHeroDonateStateInfo donateinfo, long itemid, int itemcount , long mygold , GuildMemberDonateResult result)
	{

		switch (result)
		{
		case GuildMemberDonateResult.OK:

					int index;
			
					MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold = donateinfo.m_guildSumDonate;
					MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo = donateinfo;

					// FindIndex gives -1 when no member has the donor's hero index, and the
					// OutOfRange check then skips the member update.
					index = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.FindIndex((QuavaRen.CGuildHeroInfo data) =>
						{

						return data.m_heroIndex == donateinfo.m_memberInfo.m_heroIndex;
						
					}
					);

					if(!GameUtility.OutOfRange(index,MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers))
					{
						
						MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers[index].m_totalDonate = donateinfo.m_memberInfo.m_totalDonate;
						MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers[index].m_weekDonate = donateinfo.m_memberInfo.m_weekDonate;
						
					}

					UIStateManager.SendEventMessage("RES_GuildMemberDonate" , itemid , itemcount);

					// SetMyGold also refreshes the town goods display when a TownMainManager
					// exists.
					Battle_GuildMake.SetMyGold(mygold);

			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}

		return true;
	}

}
