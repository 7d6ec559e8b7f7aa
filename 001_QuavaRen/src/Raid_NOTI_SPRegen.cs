/*
 * Sets a unit's SP to the server's current value and logs both SP values to the raid log. Units
 * not found or not character units are ignored.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_SPRegen : Raid_Base
{
	[PacketCommand]
	bool NOTI_SPRegen( HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index, System.Int32 SP, System.Int32 currentSP )
	{
		CharUnit unit =MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;
		if( unit != null )
		{
			unit.Status.SetSp(currentSP);
            Debug.Log(string.Format("SPRegen index : {0}, sp : {1}, curSp : {2}, isAvatar : {3}", index, SP, currentSP, unit.IsAvatar), GameLogType.Raid);
		}
		return true;
	}
}
