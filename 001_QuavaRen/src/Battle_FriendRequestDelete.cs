/*
 * Handles the reply to withdrawing a friend request: OK raises the ResFriendRequestRelease UI
 * event with no arguments, and any other result is handed to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendRequestDelete : Battle_Base
{
	[PacketCommand]
	bool RES_FriendRequestDelete(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.FriendRequestDeleteResult result) 
	{
		switch(result)
		{
		case QuavaRen.FriendRequestDeleteResult.OK:
		{
			UIStateManager.SendEventMessage("ResFriendRequestRelease");
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
