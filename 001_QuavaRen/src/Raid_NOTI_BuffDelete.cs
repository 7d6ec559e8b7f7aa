/*
 * Removes the listed buffs, by hit data template id, from a character unit found by index. An
 * unknown index or an empty list changes nothing.
 */
using UnityEngine;
using System.Collections.Generic;


public class Raid_NOTI_BuffDelete : Raid_Base
{
	[PacketCommand]
	private bool NOTI_BuffDelete(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, List<int> hitdata_index)
	{
		CharUnit unit = GameUnitManager.Instance.FindUnit ( index ) as CharUnit;
		if(null != unit)
		{
			foreach( int templateId in hitdata_index )
			{
				unit.GetPassiveAndBuffMng.RemoveBuff ( templateId );
			}
		}
        

		return true;
	}
}
