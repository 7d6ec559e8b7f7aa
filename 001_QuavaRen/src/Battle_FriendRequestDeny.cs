/*
 * Handles the reply to a friend-request deny: OK raises the ResFriendReject UI event with no
 * arguments, and any other result is handed to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendRequestDeny : Battle_Base
{
	[PacketCommand]
	bool RES_FriendRequestDeny(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.FriendRequestDenyResult result) 
	{
		switch(result)
		{
		case QuavaRen.FriendRequestDenyResult.OK:
			{
				UIStateManager.SendEventMessage("ResFriendReject");
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
