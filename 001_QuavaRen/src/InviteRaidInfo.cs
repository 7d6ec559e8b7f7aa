using Nettention.Proud;

/// <summary>
/// A raid room invite. RaidAddr and SvrRoomID stay empty until the accepted invite's room answers
/// (InviteManager.EnterRaid).
/// </summary>
public class InviteRaidInfo : InviteInfo
{
	public int RaidID;
	public long RaidRoomUniqueID;
	public int RaidInviteID;
	public NamedAddrPort RaidAddr;
	public int SvrRoomID;

	public override bool IsRaidInvite()
	{
		return true;
	}
}
