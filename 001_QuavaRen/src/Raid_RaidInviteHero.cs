/// <summary>
/// Holds three invitation handlers. The first handles the reply to a raid invite this player sent:
/// it shows an alert popup for three known failures and passes any other failure to the exception
/// handler. The other two handle notices that another hero invited the player to a raid room or to
/// a PvP waiting room. Both notices are queued with the invite manager under the sender's index and
/// name.
/// </summary>
public class Raid_Invite : Raid_Base
{
	[PacketCommand]
	private bool RES_RaidInvite(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidInviteResult result)
	{
		switch(result)
		{
		// OK needs no response here.
		case QuavaRen.RaidInviteResult.OK: 			/* do nothing */break;
		// Each of the three failures shows its own message text, read from the text table by its
		// id, in an OK-only popup.
		case QuavaRen.RaidInviteResult.NOT_FRIEND_HERO:	UIManager.getinstance.AlertPopupState( TableHelper.GetText(70028), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true ); break;
		case QuavaRen.RaidInviteResult.INVALID_HERO:		UIManager.getinstance.AlertPopupState( TableHelper.GetText(70029), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true ); break;
		case QuavaRen.RaidInviteResult.NOT_LOGIN_HERO:	UIManager.getinstance.AlertPopupState( TableHelper.GetText(70030), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true ); break;
		default: NetworkExceptionHandler.Instance.OnErrorExceptionResult ( result ); break;
		}

		return true;
	}
}

public class Raid_NOTI_RaidInvite : Raid_Base
{
	[PacketCommand]
	private bool NOTI_RaidInvite(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID)
	{
		// The raid id, room unique id and invite id are stored with the invite as received.
		InviteManager.Instance.AddRaidInvite ( sendHeroIndex, sendHeroName, raidID, raidRoomUniqueID, raidInviteID);
		return true;
	}
}

public class Raid_NOTI_PvPInvite : Raid_Base
{
    [PacketCommand]
    private bool NOTI_PvP3_WaitingRoomInvite(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
    {
        InviteManager.Instance.AddPvPInvite( send_hero_index, send_hero_name, waiting_room_index);
        return true;
    }
}
