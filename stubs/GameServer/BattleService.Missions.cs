// Game server stand-in: mission progress. A chapter clear or a card's growth counts toward each
// mission of the hero (Table_MISSION, its daily and weekly list) and each running event mission
// with that condition; the changed ones are pushed to the hero.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// Adds count to the hero's missions still running with that condition (up to their
		/// maximum, which makes them done) and pushes those changed (NOTI_UserMissionChange,
		/// NOTI_EventMissionChanged).
		/// </summary>
		void CountMissions(HostID remote, Hero hero, eCONDITON condition, int count)
		{
			MissionList(hero);
			List<CUserMission> changed = new List<CUserMission>();
			foreach (CUserMission mission in hero.Missions.Values)
			{
				if (mission.m_condition != condition || mission.m_missionState != QuavaRen.MissionState.ING)
					continue;
				mission.m_condition_count = Math.Min(mission.m_condition_count_max, mission.m_condition_count + count);
				if (mission.m_condition_count >= mission.m_condition_count_max)
					mission.m_missionState = QuavaRen.MissionState.DONE;
				changed.Add(mission);
			}
			if (changed.Count > 0)
				Proxy.NOTI_UserMissionChange(remote, r, hero.Index, changed, true);

			List<CUserEventMission> events = new List<CUserEventMission>();
			foreach (CUserEventMission mission in State.EventMissionsOf(hero))
			{
				if (mission.m_condition != (int)condition || mission.m_status != (int)QuavaRen.MissionState.ING)
					continue;
				mission.m_currentValue = Math.Min(mission.m_limitValue, mission.m_currentValue + count);
				if (mission.m_currentValue >= mission.m_limitValue)
					mission.m_status = (int)QuavaRen.MissionState.DONE;
				events.Add(mission);
			}
			if (events.Count > 0)
				Proxy.NOTI_EventMissionChanged(remote, r, hero.Index, events);
		}
	}
}
