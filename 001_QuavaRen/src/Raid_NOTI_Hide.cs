/*
 * Turns a character unit's invisibility on for the given number of seconds, or turns it off,
 * through its invisible event.
 */
using UnityEngine;

public class Raid_NOTI_Hide : Raid_Base
{
	[PacketCommand]
	private bool NOTI_Hide(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec)
	{
		CharUnit unit = GameUnitManager.Instance.FindUnit(index) as CharUnit;
		if(null != unit)
		{
			if(enable)
			{
				// duration_sec is converted to float seconds for the event, e.g. 5 becomes 5.0f.
				unit.RemoveAddEvent(typeof(InvisibleEvent), (float)duration_sec);
			}
			else
			{
				unit.RemoveEvent(typeof(InvisibleEvent), true);
			}
		}
		return true;
	}
}
