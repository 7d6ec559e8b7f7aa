/*
 * Applies the guild level-up reply. On success, the server's donation sum, level and member cap go
 * into the cached guild info, followed by a UI event and a sound. At ALREADY_THAT_LEVEL an alert
 * can reload guild info, and other results go to the error handler.
 */
using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildLevelup : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildLevelup(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guildSumDonate, int guildLevel , int guildMaxMemberCount , GuildLevelupResult result)
	{
		switch (result)
		{
		
		    #region 업 성공
		case GuildLevelupResult.OK:
				
				// Assumes GuildInfo is already cached; only these three fields are overwritten,
				// not the whole object.
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_sumDonate = guildSumDonate;
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildLevel = guildLevel;
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_maxMemberCount = guildMaxMemberCount;

				// Donation info may not be loaded yet, so its copy of the sum is updated only when
				// present.
				if(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo != null)
				{
					MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_guildSumDonate = guildSumDonate;
				}

				UIStateManager.SendEventMessage("RES_GuildLevelup");

				MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(157,1);

			break;
		#endregion

		#region 이미 최고 레벨인 경우
		case GuildLevelupResult.ALREADY_THAT_LEVEL:

				// The result code itself is used as the text table id, and pressing OK calls
				// ResetGuildInfo to fetch fresh guild info.
				UIManager.getinstance.AlertPopupState( TableHelper.GetText((int)result), 
				                                      AlertPopupScript.BUTTONTYPE.OK, ResetGuildInfo ); 

				MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141,1);

			break;
		#endregion

		default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
					
				MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141,1);
			break;
		}
		
		
		return true;
	}

	/// <summary>
	/// 길드 정보 재요청
	/// </summary>
	void ResetGuildInfo()
	{
		GuildStateManager.SendReqGuildInfo(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildID, true);
	}


}
