using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildWithdrawal : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildWithdrawal(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildWithdrawalResult result)
	{

		switch (result)
		{
		case GuildWithdrawalResult.OK:
			{

					
					// All cached guild state is reset before the event is sent, so listeners see
					// the reset state.
					MonoSingletonWithCreate<GuildStateManager>.Instance.ResetInfo();

					UIStateManager.SendEventMessage("RES_GuildWithdrawal");

				}
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}
		
		
		return true;
	}
}
