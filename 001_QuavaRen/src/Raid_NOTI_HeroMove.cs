/*
 * Applies a remote hero's movement update to its unit, but only if the unit is found and is not
 * dead.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_HeroMove : Raid_Base
{
	[PacketCommand()]
	bool NOTI_HeroMove(HostID remote, RmiContext rmiContext , long hero_index , bool stop , Vector3 current_pos , Vector3 next_pos , Vector3 rotation , Vector3 velocity )
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index) as CharUnit;

		if(unit != null && unit.IsDied() == false )
		{
			unit.ReceiveNetworkMessage("Move", stop, current_pos, next_pos, rotation, velocity);

			// On a stop, the old interpolation is removed before a new one toward the reported
			// current position is set, so the unit settles where the server says it stopped.
			if( stop )
			{
				unit.RemoveInterpolation();
				unit.SetInterpolation(current_pos, 0.001f);
			}
		}

		return true;
	}
}
