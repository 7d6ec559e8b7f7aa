/*
 * Relays a remote hero's movement packet to its unit as a Move message. It skips heroes whose unit
 * is not found, is not a character unit, or is already dead.
 */
using Nettention.Proud;
using UnityEngine;

public class PvP_NOTI_HeroMove : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP_HeroMove(HostID remote, RmiContext rmiContext, long hero_index, bool stop, Vector3 current_pos, Vector3 next_pos, Vector3 ratation, Vector3 velocity)
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(hero_index) as CharUnit;

		if ( unit != null && !unit.IsDied() )
		{
			unit.ReceiveNetworkMessage("Move", stop, current_pos, next_pos, ratation, velocity);
		}
		return true;
	}
}
