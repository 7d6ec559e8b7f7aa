// Game server stand-in: a hero's class skills and skill points, from its class's level table.
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class ServerState
	{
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

		string LevelTable(int raceIndex)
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
