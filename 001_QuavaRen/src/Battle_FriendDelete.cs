/*
 * Handles the friend-delete reply: OK raises the argument-less ResFriendDelete UI event, and any
 * other result is passed to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendDelete : Battle_Base
{
	[PacketCommand]
	bool RES_FriendDelete(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.FriendDeleteResult result) 
	{
		switch(result)
		{
		case QuavaRen.FriendDeleteResult.OK:
			{
				UIStateManager.SendEventMessage("ResFriendDelete");
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
