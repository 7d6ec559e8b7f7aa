/*
 * Ends a stun by adding the ready control state, but only to a character unit whose current
 * control state is the stun state.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_StunOff : Raid_Base
{
	[PacketCommand]
	bool NOTI_StunOff(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index)
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;

		if (unit != null && unit.IsCurrentCtrlState(typeof(CharCtrlState_Stun)))
		{
			unit.AddCtrlState(typeof(CharCtrlState_Ready));
		}
		return true;
	}
}
