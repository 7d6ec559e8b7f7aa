/*
 * Revives another party member's unit, looked up by its index as a string. The unit's status is
 * reset with the sent HP and SP, it is moved to the position, and it enters the spawn state.
 * Avatars are ignored.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 사망한 게스트 영웅의 부활 알림
/// </summary>
public class Raid_NOTI_Revival : Raid_Base
{
	[PacketCommand()]
	bool NOTI_Revival(HostID remote, RmiContext rmiContext , long heroIndex, Vector3 position , Vector3 rotation , int hp , int sp  )
	{
		GameUnit unit = GameUnitManager.Instance.FindUnit(heroIndex.ToString()) ;
		
		if(null != unit && unit.IsAvatar == false)
		{
			unit.Status.Reset(unit, hp, sp);
			unit.SetPosition(position);
			unit.AddCtrlState(typeof(CharCtrlState_Spawn)) ;
		}
		
		return true;
	}
}
