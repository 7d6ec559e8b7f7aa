// Game server stand-in: the challenge tower's list (one progress entry per Table_TOWER_OF_CHALLENGE row) and its free tries.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The hero's progress on each tower level, in table order (the client shows one card per
		/// row and reads the list by the card's place); a level never played is at stage 0.
		/// </summary>
		List<CUserChallenge> ChallengeList(Hero hero)
		{
			List<CUserChallenge> list = new List<CUserChallenge>();
			JObject rows = State.Tables.Get("Table_TOWER_OF_CHALLENGE");
			if (rows == null)
				return new List<CUserChallenge>(hero.Challenges.Values);
			foreach (JProperty row in rows.Properties())
			{
				int templateID;
				if (!int.TryParse(row.Name, out templateID))
					continue;
				CUserChallenge challenge;
				if (!hero.Challenges.TryGetValue(templateID, out challenge))
				{
					challenge = new CUserChallenge();
					challenge.m_templateID = templateID;
				}
				list.Add(challenge);
			}
			return list;
		}

		/// <summary>
		/// The free tries left: Table_DATA_CONFIG's tower_Of_Challenge_Free less those the hero used.
		/// </summary>
		int FreeChallenges(Hero hero)
		{
			int free = State.Tables.GetInt("Table_DATA_CONFIG", 100, "tower_Of_Challenge_Free", 1) - hero.ChallengeFreeUsed;
			return free < 0 ? 0 : free;
		}
	}
}
