/*
 * Handles the reply to unblocking a hero. On OK it raises ResFriendBlockClear and requests a fresh
 * blocked-hero list for the local account and hero; other results go to NetworkExceptionHandler.
 * Unlike the block handler, it changes no badge mask.
 */
using Nettention.Proud;

public class Battle_OtherHeroBlockDelete : Battle_Base
{
	[PacketCommand]
	bool RES_OtherHeroBlockDelete(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.OtherHeroBlockDeleteResult result) 
	{
		switch(result)
		{
		case QuavaRen.OtherHeroBlockDeleteResult.OK:
			{
				UIStateManager.SendEventMessage("ResFriendBlockClear");
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroBlockList(
					          HostID.HostID_Server, RmiContext.ReliableSend,
					          Singleton<VData>.Instance.Player.accountIndex,
					          Singleton<VData>.Instance.Player.index);
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
