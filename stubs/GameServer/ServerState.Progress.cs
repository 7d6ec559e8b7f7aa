// Game server stand-in: a hero's class skills and skill points, from its class's level table.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class Hero
	{
		/// <summary>The hero's progress in the server's running event missions (by m_index).</summary>
		public readonly List<CUserEventMission> EventMissions = new List<CUserEventMission>();
		/// <summary>Days stamped in the running stamp event, and the last day stamped (yyyy-MM-dd).</summary>
		public int EventStampCount;
		public string LastEventStampDate;
	}

	public partial class ServerState
	{
		/// <summary>
		/// The Table_EVENT_STAMP row the operators run as this week's stamp event (0: none runs).
		/// </summary>
		public int StampEventIndex;
		/// <summary>
		/// The running stamp event's end (yyyy-MM-dd): a week from its first stamp, kept after.
		/// </summary>
		public string StampEventEndDate;

		/// <summary>
		/// The event missions the server runs this week (set by its operators): an entered-the-game
		/// one and a chapter one. m_status follows MissionState (ING 2, DONE 3, REWARDED 4).
		/// </summary>
		public readonly List<CUserEventMission> EventMissionPlan = new List<CUserEventMission>
		{
			EventMission(1, "Welcome week: enter the game", eCONDITON.ENTER_GAME, 1, eREWARD_TYPE.CASH, 20),
			EventMission(2, "Welcome week: clear chapters", eCONDITON.CHAPTER_CLEAR_COUNT, 5, eREWARD_TYPE.GOLD, 1000),
		};

		static CUserEventMission EventMission(long index, string title, eCONDITON condition, int limit, eREWARD_TYPE rewardType, int rewardCount)
		{
			CUserEventMission mission = new CUserEventMission();
			mission.m_index = index;
			mission.m_missionIndex = (int)index;
			mission.m_title = title;
			mission.m_condition = (int)condition;
			mission.m_limitValue = limit;
			mission.m_status = (int)QuavaRen.MissionState.ING;
			mission.m_rewardType = (int)rewardType;
			mission.m_rewardCount = rewardCount;
			mission.m_startDate = DateTime.Today.ToString("yyyy-MM-dd");
			mission.m_endDate = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd");
			return mission;
		}

		/// <summary>The hero's copy of each running event mission; one asked for by a hero in the game has its enter-the-game count.</summary>
		public List<CUserEventMission> EventMissionsOf(Hero hero)
		{
			foreach (CUserEventMission plan in EventMissionPlan)
			{
				if (hero.EventMissions.Exists(m => m.m_index == plan.m_index))
					continue;
				CUserEventMission mission = EventMission(plan.m_index, plan.m_title, (eCONDITON)plan.m_condition, plan.m_limitValue, (eREWARD_TYPE)plan.m_rewardType, plan.m_rewardCount);
				mission.m_heroIndex = hero.Index;
				if (mission.m_condition == (int)eCONDITON.ENTER_GAME)
				{
					mission.m_currentValue = mission.m_limitValue;
					mission.m_status = (int)QuavaRen.MissionState.DONE;
				}
				hero.EventMissions.Add(mission);
			}
			return hero.EventMissions;
		}
		/// <summary>
		/// Each level row the hero has reached (Table_LV_SWORD_MAN, _MAGICIAN or _THIEF by the
		/// class of its PC_RACE row) gives its get_Skill_Point and opens its open_Skill_Codename
		/// skill groups at level 1.
		/// </summary>
		public void GiveLevelSkills(Hero hero, int fromLevel, int toLevel)
		{
			string table = LevelTable(hero.TemplateID);
			JObject rows = table == null ? null : Tables.Get(table);
			if (rows == null)
				return;
			foreach (var pair in rows)
			{
				int level = pair.Value.Value<int?>("level") ?? 0;
				if (level < fromLevel || level > toLevel)
					continue;
				hero.SkillPoint += pair.Value.Value<int?>("get_Skill_Point") ?? 0;
				JArray open = pair.Value["open_Skill_Codename"] as JArray;
				if (open == null)
					continue;
				foreach (JToken code in open)
				{
					int group = Tables.CodeIndex(code);
					if (group <= 0 || hero.Skills.Exists(s => s.m_skillGroupID == group))
						continue;
					CHeroSkillInfo skill = new CHeroSkillInfo();
					skill.m_skillGroupID = group;
					skill.m_skillLevel = 1;
					skill.m_isNew = true;
					hero.Skills.Add(skill);
				}
			}
		}

		internal string LevelTable(int raceIndex)
		{
			JObject race = Tables.Row("Table_PC_RACE", raceIndex);
			switch (race == null ? null : (string)race["class_Type"])
			{
				case "SWORDMAN": return "Table_LV_SWORD_MAN";
				case "MAGICIAN": return "Table_LV_MAGICIAN";
				case "THIEF": return "Table_LV_THIEF";
			}
			return null;
		}

		/// <summary>The Table_SKILL_ACTIVE row of a skill group's level (1-based), or null.</summary>
		public JObject SkillRow(long group, int level)
		{
			JArray levels = Tables.Row("Table_SKILL_GROUP", group)?["skill_Group"] as JArray;
			if (levels == null || level < 1 || level > levels.Count)
				return null;
			return Tables.Row("Table_SKILL_ACTIVE", Tables.CodeIndex(levels[level - 1]));
		}
	}
}
