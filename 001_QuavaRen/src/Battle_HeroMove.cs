/*
 * Forwards another hero's movement notice to that hero's unit on this client.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Battle_HeroMove : Battle_Base
{
	[PacketCommand]
	private bool NOTI_HeroMove(HostID remote, RmiContext rmiContext, long hero_index, bool stop, Vector3 current_pos, Vector3 next_pos, Vector3 rotation, Vector3 velocity)
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(hero_index) as CharUnit;

		// The message is ignored when the unit is not found, is not a CharUnit, or has died.
		// Otherwise the unit gets a Move message with the stop flag, current and next position,
		// rotation and velocity in that order.
		if (unit != null && !unit.IsDied())
		{
			unit.ReceiveNetworkMessage(new object[] { "Move",
													  stop,
													  current_pos,
													  next_pos,
													  rotation,
													  velocity
													});
		}

		return true;
	}
}
