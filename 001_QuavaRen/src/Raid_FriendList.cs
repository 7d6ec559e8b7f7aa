/*
 * Handles the friend list reply. On OK the list goes to the UI as an OpenRaidFriendInvite event,
 * and any other result goes to the exception handler.
 */
using QuavaRen;
using System.Collections.Generic;

public class Raid_FriendList : Raid_Base
{
	[PacketCommand]
	private bool RES_FriendList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange)
	{
		switch(result)
		{
		case FriendListResult.OK:
			// Only friendList is forwarded to the UI, and the other values in the reply are not
			// read here.
			UIStateManager.SendEventMessage ("OpenRaidFriendInvite", friendList);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult ( result );
			break;
		}
		return true;
	}
}
