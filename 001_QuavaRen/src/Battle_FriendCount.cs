/*
 * Passes the server's friend count to the UI as the sole argument of a ResFriendCount event.
 */
using Nettention.Proud;

public class Battle_FriendCount : Battle_Base
{
	[PacketCommand]
	bool RES_FriendCount(
		HostID remote,
		RmiContext rmiContext,
		System.Int64 accountIndex, 
		System.Int64 heroIndex,
		int friendCount)
	{
		UIStateManager.SendEventMessage("ResFriendCount", new object[]{friendCount});

		return true;
	}
}
