/*
 * Applies a server hit box result to each listed target that resolves to a character unit. A hit
 * result is built from the target data and the hit data template, then handed to the unit as a
 * network damage state event. The handler marks the hit as the player's own when its owner is the
 * local avatar. Because SetHitBox is static, other callers can supply their own log type.
 */
using UnityEngine;
using System.Collections.Generic;

public class Raid_NOTI_SkillHitBox : Raid_Base
{
	[PacketCommand]
	private bool NOTI_SkillHitBox(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int ownerType, long ownerIndex, int hitdataTemplateID, List<QuavaRen.CHitBoxTarget> targetList)
	{
		
		// Both checks are needed. An owner of type AVATAR with another hero's index gives false,
		// so only the local player's attacks are marked.
		bool IsMyAttack = ownerType == (int)QuavaRen.eGameObjectType.AVATAR  &&  ownerIndex ==  Singleton<VData>.Instance.Player.index;
		SetHitBox (hitdataTemplateID, targetList, GameLogType.Raid, IsMyAttack);

        return true;        
    }

    public static void SetHitBox(int hitDataTemplateID, List<QuavaRen.CHitBoxTarget> targetList, GameLogType type, bool IsMyAttack = false)
    {
        for (int targetIndex = 0; targetIndex < targetList.Count; ++targetIndex)
        {
            QuavaRen.CHitBoxTarget target = targetList[targetIndex];
            CharUnit unit = GameUnitManager.Instance.FindUnit(target.index) as CharUnit;
            if (null != unit)
            {
                SkillHitResult1 hit = new SkillHitResult1();
                hit.SetCHitBoxTarget(target);
                hit.SetHitData(hitDataTemplateID);
                // Whether a unit is a player is read from the Player flag bit in the unit type,
                // not from the unit's class.
                hit.IsPlayer = (unit.UnitType & GameUnitType.Player) != 0;
                unit.AddEvent(typeof(ChangeDamageCtrlStateNetEvent), hit, target, IsMyAttack);
            }
        }
    }

	/// <summary>
	/// Formats a target's four elemental damage values on one line, e.g. "fire(10), water(0),
	/// ground(0), wind(5)".
	/// </summary>
	private static string GetElementalDamage(QuavaRen.CHitBoxTarget target)
	{
		return string.Format ("fire({0}), water({1}), ground({2}), wind({3})", target.damage_element_fire, target.damage_element_water, target.damage_element_ground, target.damage_element_wind);
	}
}
