/// <summary>
/// The invite InviteManager last received: who sent it and when (Time.realtimeSinceStartup).
/// InviteRaidInfo and InvitePvPInfo say which kind it is.
/// </summary>
public class InviteInfo
{
	public long SendHeroIndex;
	public string SendHeroName;
	public float ReceiveTime;

	public virtual bool IsRaidInvite()
	{
		return false;
	}

	public virtual bool IsPvPInvite()
	{
		return false;
	}
}
