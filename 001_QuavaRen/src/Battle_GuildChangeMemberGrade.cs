/*
 * Handles the server's reply to a member grade change. On success, the guild info sent back
 * replaces the cached copy and the UI is told to refresh. When a grade is already full, an alert
 * is shown. Any other result goes to the shared network error handler, and the method returns true
 * on every path.
 */
using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildChangeMemberGrade : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildChangeMemberGrade(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildInfo guildinfo , GuildChangeMemberGradeResult result)
	{

		switch (result)
		{
		// The whole CGuildInfo is swapped in before the event fires, so listeners read the updated
		// grades.
		case GuildChangeMemberGradeResult.OK:
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = guildinfo;
			UIStateManager.SendEventMessage("RES_GuildChangeMemberGrade");
			break;

		case GuildChangeMemberGradeResult.MAX_GOOD_MEMBER_COUNT :
			// Text entry 1297 is a format string, and the same position name fills both of its
			// placeholders.
			UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(1297),
			                                                     GuildStateManager.GetPositionName(GuildMemberPositionType.HardMember),
			                                                     GuildStateManager.GetPositionName(GuildMemberPositionType.HardMember)));	
			break;

		case GuildChangeMemberGradeResult.MAX_ELITE_MEMBER_COUNT :
			UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(1297),
			                                                     GuildStateManager.GetPositionName(GuildMemberPositionType.EliteMember),
			                                                     GuildStateManager.GetPositionName(GuildMemberPositionType.EliteMember)));	
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}
		
		
		return true;
	}
}
