/*
 * Passes the server's overdrive skill point value to the player's avatar, and does nothing when no
 * avatar exists.
 */
using UnityEngine;

public class Raid_NOTI_OverDriveSkillPoint : Raid_Base
{
	[PacketCommand]
	private bool NOTI_OverDriveSkillPoint(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point)
	{
		if(null != GameUnitManager.Instance.Avatar)
		{
			GameUnitManager.Instance.Avatar.ServerOverDrivePoint (point);
		}
	

		return true;
	}
}
