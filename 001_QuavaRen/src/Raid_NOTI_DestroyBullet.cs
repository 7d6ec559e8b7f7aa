/*
 * Removes a bullet unit on server notice and plays its destroy effect first. The static method can
 * also be called directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class Raid_NOTI_DestroyBullet : Raid_Base
{
	[PacketCommand]
	private bool NOTI_DestroyBullet(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason)
	{
		DestroyBullet( index, reason );
		return true;
	}

	public static void DestroyBullet(int index, int reason)
	{
		// The key must match the one used in Raid_NOTI_SpawnBullet.CreateBullet, e.g. index 7
		// gives "Bullet7". An unknown key does nothing.
		BulletUnit unit = GameUnitManager.Instance.FindUnit( "Bullet" + index ) as BulletUnit;
		if(null != unit)
		{
			unit.CreateDestroyEffect (reason);
            GameUnitManager.Instance.Remove( "Bullet" + index );
		}
	}
}
