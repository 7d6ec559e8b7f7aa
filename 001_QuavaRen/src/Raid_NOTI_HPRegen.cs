/*
 * Sets a unit's HP to the server's current value after a regen tick and logs both HP values to the
 * raid log. Units not found or not character units are skipped, dead or alive.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_HPRegen : Raid_Base
{
	[PacketCommand]
	bool NOTI_HPRegen(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index, System.Int32 HP, System.Int32 currentHP)
	{
		CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;
		if( unit != null )
		{
            unit.Status.SetHp(currentHP);
            Debug.Log(string.Format("HPRegen index : {0}, hp : {1}, curHp : {2}, isAvatar : {3}", index, HP, currentHP, unit.IsAvatar), GameLogType.Raid);
		}
		return true;
	}
}
