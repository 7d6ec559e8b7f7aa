/*
 * Applies the server's answer to the avatar's own skill request. On OK it sets the avatar's SP to
 * the server value and starts the skill state with zero velocity and a zero target point. Failures
 * are only logged.
 */
using UnityEngine;

public class Raid_SkillUse : Raid_Base
{
	[PacketCommand]
	private bool RES_SkillUse(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skillTemplateId, int consumeSP, int current_SP, Vector3 position, Vector3 rotation, int cool_time)
	{
		UseSkill( result, skillTemplateId, consumeSP, current_SP, position, rotation, cool_time);
		return true;
	}

	public static void UseSkill(QuavaRen.SkillUseResult result, int skillTemplateID, int consumeSP, int currentSP, Vector3 position, Vector3 rotation, float cooltime)
	{
		if(QuavaRen.SkillUseResult.OK == result)
		{
			// The server's current SP replaces the local value instead of subtracting a cost.
			GameUnitManager.Instance.Avatar.Status.SetSp( currentSP );
			// cooltime is scaled by 0.001 before it is passed on, e.g. 1500 becomes 1.5.
			GameUnitManager.Instance.Avatar.AddEvent ( typeof(ChangeSkillStateNetEvent), skillTemplateID, position, rotation, Vector3.zero, Vector3.zero, cooltime * 0.001f );
		}
		else
		{
			Debug.LogError (string.Format ("Failed Skill-Use : {0}", result));
		}
	}
}
