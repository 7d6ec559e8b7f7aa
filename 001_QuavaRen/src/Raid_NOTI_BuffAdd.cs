/*
 * Applies server buff results to each listed character unit that exists and is not dead. If an
 * entry names hit data, the buff's option list, duration and group are read from the tables and
 * added to the unit's buff manager. Then the HP gain and the current HP reach the unit as a damage
 * state event.
 */
using UnityEngine;
using System.Collections.Generic;


public class Raid_NOTI_BuffAdd : Raid_Base
{
	[PacketCommand]
	private bool NOTI_BuffAdd(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CHitBoxTargetBuff> list)
	{
		foreach(QuavaRen.CHitBoxTargetBuff hit in list)
		{
			CharUnit unit = GameUnitManager.Instance.FindUnit ( hit.index ) as CharUnit;
			if(null != unit && false == unit.IsDied())
			{
				// A hitdata index of 0 or less adds no buff, but the HP update below still runs
				// for that unit.
				if(0 < hit.hitdata_index )
				{
					Table_SKILL_HIT_DATA hitdata = TableManager.Get<Table_SKILL_HIT_DATA> ( hit.hitdata_index );
					// The option row is found through the hit data's buff ability option index, so
					// both table rows must exist.
					Table_OPTION option = TableManager.Get<Table_OPTION> ( hitdata.buff_Ability_Option.index );

					PassiveBuffInfo1 buffInfo = new PassiveBuffInfo1(option.option_List , 0, hitdata.buff_Time, hitdata.buff_Group , 0, 0);

					unit.GetPassiveAndBuffMng.Add ( buffInfo );
				}

				SkillHitResult1 hitResult = new SkillHitResult1();
				hitResult.RecoveryHp = hit.increase_hp;
				hitResult.CurHP      = hit.current_hp;
				hitResult.IsPlayer   = unit is PlayerUnit;
				// The event receives the recovered HP, the current HP and whether the unit is a
				// PlayerUnit.
				unit.AddEvent ( typeof( ChangeDamageCtrlStateEvent ), hitResult );
			}
		}
		return true;
	}


}
