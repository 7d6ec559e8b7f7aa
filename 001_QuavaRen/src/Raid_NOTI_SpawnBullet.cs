/*
 * Creates a bullet unit from a hit data template at the server's position and heading, then starts
 * its network-driven movement. The static method is also used to restore bullets after a
 * reconnect. An unknown template id creates nothing.
 */
using UnityEngine;
using QuavaRen;

public class Raid_NOTI_SpawnBullet : Raid_Base
{
	[PacketCommand]
	private bool NOTI_SpawnBullet(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdataTemplateID, Vector3 position, float degree, float move_speed)
	{
		CreateBullet (index, hitdataTemplateID, position, degree, move_speed);

		return true;
	}

	public static void CreateBullet(int index, int hitdataTemplateID, Vector3 position, float degree, float move_speed)
	{
		Table_SKILL_HIT_DATA hitdata = TableManager.Get<Table_SKILL_HIT_DATA> ( hitdataTemplateID );

		if(null != hitdata)
		{
			// The key "Bullet" plus index must match the key Raid_NOTI_DestroyBullet uses to find
			// and remove this bullet.
			BulletUnit unit = GameUnitManager.Instance.CreateBullet ( "Bullet" + index, hitdata );
		
			// The bullet is placed one unit above the given position.
			unit.transform.position = position + Vector3.up;
			unit.transform.rotation = Quaternion.Euler ( Vector3.forward );
			unit.GetComponentInChildren<ParticleSystem> ().Play();
			// After the rotation is reset, the bullet is turned by degree about its up axis.
			unit.transform.Rotate( Vector3.up, degree );
			unit.AddEvent ( typeof( BulletMoveNetEvent ), hitdata );
		}
	}
}
