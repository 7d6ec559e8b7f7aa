/// <summary>
/// A PvP waiting room invite.
/// </summary>
public class InvitePvPInfo : InviteInfo
{
	public int PvPRoomID;

	public override bool IsPvPInvite()
	{
		return true;
	}
}
