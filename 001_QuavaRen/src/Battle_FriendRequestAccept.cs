/*
 * Handles a friend-request acceptance: on OK it stores the server's new-friend mask, raises
 * ResFriendAccept and updates the town FRIEND badge from FriendUtil.IsNewFriend. Other results go
 * to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendRequestAccept : Battle_Base
{
	[PacketCommand]
	bool RES_FriendRequestAccept(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.FriendRequestAcceptResult result,
					int newFriendChange)
	{
		switch(result)
		{
		case QuavaRen.FriendRequestAcceptResult.OK:
			{
				// Set before the badge event is built, so IsNewFriend is called after the mask
				// update.
				FriendUtil.SetNewFriendMask(newFriendChange);
				UIStateManager.SendEventMessage("ResFriendAccept");
				UIStateManager.SendEventMessage("NotiNewTownSubMenu", new object[] { TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewFriend() });
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
