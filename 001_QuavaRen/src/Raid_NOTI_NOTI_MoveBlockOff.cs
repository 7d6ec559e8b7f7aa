/*
 * Lifts a move block by removing the MOVE_BLOCK trigger function from the hero's unit, but only if
 * it exists and is alive.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_NOTI_MoveBlockOff : Raid_Base
{
	[PacketCommand]
	bool NOTI_MoveBlockOff(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 hero_index)
	{
        CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(hero_index) as CharUnit;
        
		if(unit != null && !unit.IsDied())
		{
			unit.RemoveFuntion(eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK);
		}
		return true;
	}
}
