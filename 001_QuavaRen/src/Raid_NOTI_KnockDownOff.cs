/*
 * Ends a knockdown by adding the stand-up control state to a living character unit that is in a
 * down state. Units in any other state are left as they are.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_KnockDownOff : Raid_Base
{
	[PacketCommand]
	bool NOTI_KnockDownOff(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index)
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;

		if (unit != null && !unit.IsDied())
		{
			CharCtrlState state = unit.GetCurrentCtrlState();
			if ( state != null && state.IsDownState() ) {
				unit.AddCtrlState(typeof(CharCtrlState_StandUp));
			}
		}

		return true;
	}
}
