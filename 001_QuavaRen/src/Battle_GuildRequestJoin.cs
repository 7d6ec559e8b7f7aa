using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildRequestJoin : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildRequestJoin(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildRequestJoinInfo guildJoinInfo , CShortGuildInfo shortinfo , GuildRequestJoinResult result)
	{

		switch (result)
		{
		case GuildRequestJoinResult.OK :
			
			{

				SetGuildInfo(guildJoinInfo);
				UIStateManager.SendEventMessage("RES_GuildRequestJoin");
			}

			break;		

		default:

			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}
		
		
		return true;
	}

	/// <summary>
	/// An auto-join guild becomes the own guild at once; otherwise the request is kept as pending.
	/// Exactly one of the two fields ends up set. guildJoinInfo, its guild and its setting must not
	/// be null.
	/// </summary>
	void SetGuildInfo(CGuildRequestJoinInfo guildJoinInfo)
	{
		bool isAutoJoin = guildJoinInfo.m_guildInfo.m_guildSetting.m_isAutoJoin;

		MonoSingletonWithCreate<GuildStateManager>.Instance.WaitJoinGuildInfo = isAutoJoin ? null : guildJoinInfo;
		MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = !isAutoJoin ? null : guildJoinInfo.m_guildInfo;
	}
}
