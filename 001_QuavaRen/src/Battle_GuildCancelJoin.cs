using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildCancelJoin : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildCancelJoin(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildCancelJoinResult result)
	{

		switch (result)
		{
		case GuildCancelJoinResult.OK :
			
			{
				// Clears all cached guild state, then notifies the screen and shows text 1333 in
				// an alert popup.
				MonoSingletonWithCreate<GuildStateManager>.Instance.ResetInfo();
				UIStateManager.SendEventMessage("RES_GuildCancelJoin");
				
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1333));		
			}
			
			break;		
			
		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;  
			
		}
		
		
		return true;
	}
}
