/*
 * Handles the reply to sending a friend request: OK raises the ResFriendRequest UI event with no
 * arguments, and any other result is handed to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendRequestSend : Battle_Base
{
	[PacketCommand]
	bool RES_FriendRequestSend(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.FriendRequestSendResult result) 
	{
		switch(result)
		{
		case QuavaRen.FriendRequestSendResult.OK:
			{
				UIStateManager.SendEventMessage("ResFriendRequest");
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		break;
		}

		return true;
	}
}
