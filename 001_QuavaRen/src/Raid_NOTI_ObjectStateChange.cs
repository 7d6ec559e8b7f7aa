/*
 * Applies to monster units only. It maps a phase state from the server to an index into the
 * monster's AI phase list and, if that index is valid, starts a phase change control state. The
 * monster's rotation and position are synced in every case where the monster is found.
 */
using UnityEngine;

public class Raid_NOTI_ObjectStateChange : Raid_Base
{
	[PacketCommand]
	private bool NOTI_ObjectStateChange(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, QuavaRen.RaidObjectStateChange state, Vector3 position, Vector3 rotation )
	{
		if(QuavaRen.eGameObjectType.MONSTER == type)
		{
			MonsterUnit unit = GameUnitManager.Instance.FindUnit( index ) as MonsterUnit;
			if(null != unit)
			{
				// The index stays -1 for any state other than MOB_PHASE_1 or MOB_PHASE_2, so an
				// unknown state is logged and the phase step is skipped.
				int phase_index = -1;
				switch(state)
				{
				case QuavaRen.RaidObjectStateChange.MOB_PHASE_1:	phase_index = 0;	break;
				case QuavaRen.RaidObjectStateChange.MOB_PHASE_2:	phase_index = 1;	break;
				default:		Debug.LogError (string.Format ("Invalid type : {0}", state)); break;
				}

				// The count check covers monsters with fewer phases, e.g. MOB_PHASE_2 gives index
				// 1, which does nothing on a monster with one phase.
				if(0 <= phase_index && unit.MobStatus.AISetInfo.phase.Count > phase_index)
				{
					Table_PHASE_GROUP phase_group = unit.MobStatus.AISetInfo.phase[phase_index];
					if(null != phase_group)
					{
						unit.AddCtrlState (typeof(CharCtrlState_PhaseChange), phase_group);
					}
				}

				unit.SetRotation ( Quaternion.Euler(rotation) );
				// The position is interpolated toward the server value using 0.1f and 0.0f rather
				// than set directly.
				unit.SetInterpolation(position, 0.1f, 0.0f);
			}
		}

		return true;
	}
}
