/*
 * Reacts to an incoming friend request notice by setting the new-accept mask to 1, refreshing the
 * friend icon and the town FRIEND badge, and showing a popup with the sender's name.
 */
using Nettention.Proud;

public class Battle_NOTI_FriendRequestReceive : Battle_Base
{
	[PacketCommand]
	bool NOTI_FriendRequestReceive(
		HostID remote, 
		RmiContext rmiContext, 
		System.String sendHeroName)
	{
		FriendUtil.SetNewAcceptMask(1);
		UIStateManager.SendEventMessage("RenewalFriendNewIcon", new object[] {});
		UIStateManager.SendEventMessage("NotiNewTownSubMenu", new object[] { TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewAccept() });
		UIManager.getinstance.NotificationPopup(string.Format(TableHelper.GetText(12055), sendHeroName));
		return true;
	}
}
