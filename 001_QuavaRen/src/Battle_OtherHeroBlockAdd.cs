/*
 * Handles the reply to blocking another hero. On OK it stores the server's new-block mask, raises
 * ResFriendBlock, updates the town FRIEND badge from FriendUtil.IsNewBlock and requests a fresh
 * blocked-hero list for the local account and hero. Other results go to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_OtherHeroBlockAdd : Battle_Base
{
	[PacketCommand]
	bool RES_OtherHeroBlockAdd(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.OtherHeroBlockAddResult result,
					int newBlockChange) 
	{
		switch(result)
		{
		case QuavaRen.OtherHeroBlockAddResult.OK:
			{
				FriendUtil.SetNewBlockMask(newBlockChange);
				UIStateManager.SendEventMessage("ResFriendBlock");
				UIStateManager.SendEventMessage("NotiNewTownSubMenu", new object[] { TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewBlock() });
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
