/*
 * Replays another character's skill use. The unit is found by hero index as text and is given a
 * network skill state event with position, rotation, velocity and target point.
 */
using UnityEngine;

public class Raid_NOTI_SkillUse : Raid_Base
{
	[PacketCommand]
	private bool NOTI_SkillUse(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skillTemplateID, Vector3 position, Vector3 rotation, Vector3 velocity, Vector3 target_pos)
	{
		UseSkill( index, skillTemplateID, position, rotation, velocity, target_pos);
		return true;
	}

	public static void UseSkill(long heroIndex, int skillTemplateID, Vector3 position, Vector3 rotation, Vector3 velocity, Vector3 target_pos)
	{
		CharUnit unit = GameUnitManager.Instance.FindUnit ( heroIndex.ToString() ) as CharUnit;
		// The local avatar is skipped here, because its skill uses are applied through
		// Raid_SkillUse.UseSkill.
		if(null != unit && false == unit.IsAvatar)
		{
			unit.AddEvent ( typeof(ChangeSkillStateNetEvent), skillTemplateID, position, rotation, velocity, target_pos );
		}
	}
}
