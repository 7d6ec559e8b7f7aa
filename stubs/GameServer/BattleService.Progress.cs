// Game server stand-in: the Battle service's progress answers (episodes, chapters, quests, missions, tutorial, attendance, skills, job).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The episode a hero's first REQ_Enable_ChapterList names opens; the next one opens when
		/// each chapter of the open one is cleared (Table_MAP_EPISODE after_Episode_Codename).
		/// Any other episode, and -1 (the client's "no more"), is refused, which ends the town's
		/// episode chain.
		/// </summary>
		bool IsEpisodeOpen(Hero hero, int episode)
		{
			if (episode <= 0)
				return false;
			if (hero.OpenEpisodes.Count == 0)
				hero.OpenEpisodes.Add(episode);
			return hero.OpenEpisodes.Contains(episode);
		}

		/// <summary>
		/// The chapters of an episode as the client lists them: cleared ones DONE, the first not
		/// cleared OPEN, the rest DISABLE. Without the episode table, the chapters the hero has
		/// entered.
		/// </summary>
		List<CChapterEnterInfo> ChapterList(Hero hero, int episode, out EpisodeState state)
		{
			List<KeyValuePair<int, int>> chapters = State.Tables.EpisodeChapters(episode);
			if (chapters.Count == 0)
			{
				List<int> known;
				if (hero.EpisodeChapters.TryGetValue(episode, out known))
					foreach (int chapter in known)
						chapters.Add(new KeyValuePair<int, int>(chapter, 0));
			}
			List<CChapterEnterInfo> list = new List<CChapterEnterInfo>();
			bool openGiven = false;
			int cleared = 0;
			foreach (KeyValuePair<int, int> chapter in chapters)
			{
				CChapterEnterInfo info = new CChapterEnterInfo();
				info.m_templateID = chapter.Key;
				info.m_cost_action_point = chapter.Value;
				int stars;
				if (hero.Chapters.TryGetValue(chapter.Key, out stars) && stars > 0)
				{
					info.m_chapter_state = hero.FirstClearRewarded.Contains(chapter.Key) ? QuavaRen.ChapterState.REWARDED : QuavaRen.ChapterState.DONE;
					info.m_star_result = stars;
					info.m_bEnter = 1;
					cleared++;
				}
				else if (!openGiven)
				{
					info.m_chapter_state = hero.Chapters.ContainsKey(chapter.Key) ? QuavaRen.ChapterState.ING : QuavaRen.ChapterState.OPEN;
					info.m_bEnter = 1;
					openGiven = true;
				}
				else
				{
					info.m_chapter_state = QuavaRen.ChapterState.DISABLE;
					info.m_bEnter = 0;
				}
				list.Add(info);
			}
			// DONE is the full-star reward's open state: every chapter cleared with three stars.
			if (list.Count > 0 && cleared == list.Count && list.TrueForAll(c => c.m_star_result >= 3))
				state = hero.FullStarRewarded.Contains(episode) ? EpisodeState.REWARDED : EpisodeState.DONE;
			else if (cleared > 0 || hero.EpisodeChapters.ContainsKey(episode))
				state = EpisodeState.ING;
			else
				state = EpisodeState.OPEN;
			return list;
		}

		int EpisodeOfChapter(Hero hero, int chapter)
		{
			foreach (KeyValuePair<int, List<int>> pair in hero.EpisodeChapters)
				if (pair.Value.Contains(chapter))
					return pair.Key;
			return 0;
		}

		void OpenNextEpisodeIfCleared(Hero hero, int episode)
		{
			EpisodeState state;
			if (!ChapterList(hero, episode, out state).TrueForAll(c => c.m_star_result > 0))
				return;
			JObject row = State.Tables.Row("Table_MAP_EPISODE", episode);
			int next = row == null ? 0 : Tables.CodeIndex(row["after_Episode_Codename"]);
			if (next > 0 && !hero.OpenEpisodes.Contains(next))
				hero.OpenEpisodes.Add(next);
		}

		void BindProgress()
		{
			Stub.REQ_Enable_EpisodeInfo = (remote, ctx, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_Enable_EpisodeInfo");
				if (hero == null || hero.Index != heroIndex)
					return Proxy.RES_Enable_EpisodeInfo(remote, r, heroIndex, EnableEpisodeResult.INVALID_HERO_INDEX, 0);
				int last = hero.OpenEpisodes.Count == 0 ? 0 : hero.OpenEpisodes[hero.OpenEpisodes.Count - 1];
				return Proxy.RES_Enable_EpisodeInfo(remote, r, heroIndex, EnableEpisodeResult.OK, last);
			};

			Stub.REQ_Enable_ChapterList = (remote, ctx, heroIndex, episodeID) =>
			{
				Hero hero = HeroOf(remote, "REQ_Enable_ChapterList");
				if (hero == null || hero.Index != heroIndex)
					return Proxy.RES_Enable_ChapterList(remote, r, heroIndex, EnableChapterListResult.INVALID_HERO_INDEX, episodeID, new List<CChapterEnterInfo>(), EpisodeState.None);
				if (!IsEpisodeOpen(hero, episodeID))
					return Proxy.RES_Enable_ChapterList(remote, r, heroIndex, EnableChapterListResult.NOT_OPEN_EPISODE, episodeID, new List<CChapterEnterInfo>(), EpisodeState.DISABLE);
				EpisodeState state;
				List<CChapterEnterInfo> list = ChapterList(hero, episodeID, out state);
				return Proxy.RES_Enable_ChapterList(remote, r, heroIndex, EnableChapterListResult.OK, episodeID, list, state);
			};

			Stub.REQ_Enable_EpisodeList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_Enable_EpisodeList");
				List<CEpisodeEnterInfo> list = new List<CEpisodeEnterInfo>();
				if (hero == null)
					return Proxy.RES_Enable_EpisodeList(remote, r, EnableEpisodeResult.INVALID_HERO_INDEX, list);
				foreach (int episode in hero.OpenEpisodes)
				{
					CEpisodeEnterInfo info = new CEpisodeEnterInfo();
					info.m_templateID = episode;
					EpisodeState state;
					ChapterList(hero, episode, out state);
					info.m_episode_state = state;
					list.Add(info);
				}
				return Proxy.RES_Enable_EpisodeList(remote, r, EnableEpisodeResult.OK, list);
			};

			Stub.REQ_EpisodeQuest = (remote, ctx, accountIndex, heroIndex, episodeID) =>
			{
				Hero hero = HeroOf(remote, "REQ_EpisodeQuest");
				List<CUserQuest> quests = new List<CUserQuest>();
				if (hero == null)
					return Proxy.RES_EpisodeQuest(remote, r, heroIndex, QuestListResult.INVALID_HERO_INDEX, episodeID, quests);
				IsEpisodeOpen(hero, episodeID);
				RefreshQuests(hero);
				foreach (CUserQuest quest in hero.Quests.Values)
					if (quest.m_episodeID == episodeID)
						quests.Add(quest);
				return Proxy.RES_EpisodeQuest(remote, r, heroIndex, QuestListResult.OK, episodeID, quests);
			};

			Stub.REQ_EpisodeQuestList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_EpisodeQuestList");
				List<CEpisodeQuestInfo> list = new List<CEpisodeQuestInfo>();
				if (hero == null)
					return Proxy.RES_EpisodeQuestList(remote, r, QuestListResult.INVALID_HERO_INDEX, list);
				RefreshQuests(hero);
				foreach (int episode in hero.OpenEpisodes)
				{
					CEpisodeQuestInfo info = new CEpisodeQuestInfo();
					info.m_episodeID = episode;
					info.m_questList = new List<CUserQuest>();
					foreach (CUserQuest quest in hero.Quests.Values)
						if (quest.m_episodeID == episode)
							info.m_questList.Add(quest);
					list.Add(info);
				}
				return Proxy.RES_EpisodeQuestList(remote, r, QuestListResult.OK, list);
			};

			Stub.REQ_RewardQuest = (remote, ctx, accountIndex, heroIndex, questID) =>
			{
				Hero hero = HeroOf(remote, "REQ_RewardQuest");
				if (hero == null)
					return Proxy.RES_RewardQuest(remote, r, heroIndex, QuestRewardResult.INVALID_HERO_INDEX, questID, new List<CUserQuest>(), Rewards(null, RewardRoute.Quest));
				RefreshQuests(hero);
				CUserQuest quest;
				if (!hero.Quests.TryGetValue(questID, out quest))
					return Proxy.RES_RewardQuest(remote, r, heroIndex, QuestRewardResult.NOT_OPEN, questID, new List<CUserQuest>(), Rewards(hero, RewardRoute.Quest));
				if (quest.m_questState == UserQuestState.REWARDED)
					return Proxy.RES_RewardQuest(remote, r, heroIndex, QuestRewardResult.ALREADY_GET, questID, new List<CUserQuest>(), Rewards(hero, RewardRoute.Quest));
				if (quest.m_questState != UserQuestState.DONE)
					return Proxy.RES_RewardQuest(remote, r, heroIndex, QuestRewardResult.QUEST_ING, questID, new List<CUserQuest>(), Rewards(hero, RewardRoute.Quest));
				quest.m_questState = UserQuestState.REWARDED;
				List<CUserQuest> changed = RefreshQuests(hero);
				changed.Insert(0, quest);
				JObject questRow = State.Tables.Row("Table_QUEST", questID);
				CRewardList questReward = questRow == null ? Rewards(hero, RewardRoute.Quest)
					: Give(hero, RewardRoute.Quest, Tables.EnumOf(questRow["reward_Type"], eREWARD_TYPE.NONE), Tables.CodeIndex(questRow["reward_Codename"]), State.Tables.GetInt("Table_QUEST", questID, "reward_Count", 0));
				return Proxy.RES_RewardQuest(remote, r, heroIndex, QuestRewardResult.OK, questID, changed, questReward);
			};

			Stub.REQ_EnterSingleChapter = (remote, ctx, heroIndex, nEpisodeIndex, nChapterIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_EnterSingleChapter");
				CChapterStartInfo info = new CChapterStartInfo();
				info.m_nEpisodeIndex = nEpisodeIndex;
				info.m_nChapterIndex = nChapterIndex;
				if (hero == null)
					return Proxy.RES_EnterSingleChapter(remote, r, heroIndex, EnterChapterResult.SQL_ERROR, info, string.Empty);
				if (!IsEpisodeOpen(hero, nEpisodeIndex))
					return Proxy.RES_EnterSingleChapter(remote, r, heroIndex, EnterChapterResult.NOT_OPEN_CHAPTER, info, string.Empty);
				int cost = 0;
				EpisodeState state;
				List<CChapterEnterInfo> chapters = ChapterList(hero, nEpisodeIndex, out state);
				CChapterEnterInfo chapter = chapters.Find(c => c.m_templateID == nChapterIndex);
				if (chapter != null)
				{
					if (chapter.m_bEnter < 1)
						return Proxy.RES_EnterSingleChapter(remote, r, heroIndex, EnterChapterResult.NOT_OPEN_CHAPTER, info, string.Empty);
					cost = chapter.m_cost_action_point;
				}
				if (hero.ActionPoint < cost)
					return Proxy.RES_EnterSingleChapter(remote, r, heroIndex, EnterChapterResult.NOT_ACTIONPOINT_ENOUGH, info, string.Empty);
				hero.ActionPoint -= cost;
				if (!hero.Chapters.ContainsKey(nChapterIndex))
					hero.Chapters[nChapterIndex] = 0;
				List<int> known;
				if (!hero.EpisodeChapters.TryGetValue(nEpisodeIndex, out known))
					hero.EpisodeChapters[nEpisodeIndex] = known = new List<int>();
				if (!known.Contains(nChapterIndex))
					known.Add(nChapterIndex);
				hero.PlayingChapter = nChapterIndex;
				hero.ChapterEnterTime = DateTime.Now;
				hero.ChapterToken = State.NewPassword();
				info.m_bEnter = 1;
				info.m_myHeroInfo = Convert.ToMyHeroInfo(hero, ShortGuild(hero));
				info.m_fullHeroInfo = BattleInfo(hero);
				return Proxy.RES_EnterSingleChapter(remote, r, heroIndex, EnterChapterResult.OK, info, hero.ChapterToken);
			};

			Stub.REQ_ResultSingleChapter = (remote, ctx, heroIndex, chapterResult) =>
			{
				Hero hero = HeroOf(remote, "REQ_ResultSingleChapter");
				CRewardChapter reward = new CRewardChapter();
				if (hero == null)
					return Proxy.RES_ResultSingleChapter(remote, r, heroIndex, ChapterEndResult.INVALID_HERO_INDEX, reward, new CBattleHeroInfo(), new List<CUserQuest>(), new List<CChapterEnterInfo>(), new List<CProbabilityEventInfo>());
				int chapterID = chapterResult == null ? 0 : chapterResult.m_chapterID;
				if (chapterID == 0 || chapterID != hero.PlayingChapter)
					return Proxy.RES_ResultSingleChapter(remote, r, heroIndex, ChapterEndResult.NOT_OPEN_CHAPTER, reward, BattleInfo(hero), new List<CUserQuest>(), new List<CChapterEnterInfo>(), new List<CProbabilityEventInfo>());
				hero.PlayingChapter = 0;
				int episode = EpisodeOfChapter(hero, chapterID);
				int gold = Math.Max(0, chapterResult.m_play_Gold) + ChapterReward(chapterID, eEVENT_TYPE.ADVENTURE_ZENY_EVENT);
				hero.Gold += gold;
				int stars;
				hero.Chapters.TryGetValue(chapterID, out stars);
				double seconds = (DateTime.Now - hero.ChapterEnterTime).TotalSeconds;
				int earned = ClearStars(chapterID, seconds);
				hero.Chapters[chapterID] = Math.Max(stars, earned);
				reward.m_star_result = earned;
				reward.m_episodeID = episode;
				reward.m_chapterID = chapterID;
				reward.m_bClear = 1;
				reward.m_reward_Gold = gold;
				reward.m_reward_Exp = ChapterReward(chapterID, eEVENT_TYPE.ADVENTURE_EXP_EVENT);
				State.GiveExp(hero, reward.m_reward_Exp);
				reward.m_playTime = (int)(seconds * 100);
				reward.m_reward_ItemList = new List<CItemInfo>();
				reward.m_bChapterFirstReward = stars == 0 ? 1 : 0;
				reward.m_first_reward_list = FirstClearRewards(hero, chapterID, stars == 0);
				foreach (CRewardData given in reward.m_first_reward_list.m_lstReward)
					if (given.m_reward_Type == eREWARD_TYPE.ITEM)
						reward.m_reward_ItemList.Add(new CItemInfo { m_index = -1, m_templateID = given.m_reward_Codename_Index, m_count = given.m_reward_Count });
				OpenNextEpisodeIfCleared(hero, episode);
				EpisodeState state;
				List<CChapterEnterInfo> chapters = ChapterList(hero, episode, out state);
				CountMissions(remote, hero, eCONDITON.CHAPTER_CLEAR_COUNT, 1);
				return Proxy.RES_ResultSingleChapter(remote, r, heroIndex, ChapterEndResult.OK, reward, BattleInfo(hero), RefreshQuests(hero), chapters, ProbabilityEvents((int)eUI_ID.ADVENTURE));
			};

			Stub.REQ_GetReward_Chapter_FirstClear = (remote, ctx, heroIndex, chapterID) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetReward_Chapter_FirstClear");
				if (hero == null)
					return Proxy.RES_GetReward_Chapter_FirstClear(remote, r, heroIndex, RewardChapterResult.INVALID_HERO_INDEX, chapterID, new CBattleHeroInfo());
				int stars;
				if (!hero.Chapters.TryGetValue(chapterID, out stars) || stars == 0)
					return Proxy.RES_GetReward_Chapter_FirstClear(remote, r, heroIndex, RewardChapterResult.NOT_OPEN, chapterID, BattleInfo(hero));
				if (!hero.FirstClearRewarded.Add(chapterID))
					return Proxy.RES_GetReward_Chapter_FirstClear(remote, r, heroIndex, RewardChapterResult.ALREADY_GET, chapterID, BattleInfo(hero));
				return Proxy.RES_GetReward_Chapter_FirstClear(remote, r, heroIndex, RewardChapterResult.OK, chapterID, BattleInfo(hero));
			};

			Stub.REQ_GetReward_Episode_FullStar = (remote, ctx, heroIndex, episode) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetReward_Episode_FullStar");
				if (hero == null)
					return Proxy.RES_GetReward_Episode_FullStar(remote, r, heroIndex, RewardEpisodeResult.INVALID_HERO_INDEX, episode, new CBattleHeroInfo());
				EpisodeState state;
				ChapterList(hero, episode, out state);
				if (state != EpisodeState.DONE && state != EpisodeState.REWARDED)
					return Proxy.RES_GetReward_Episode_FullStar(remote, r, heroIndex, RewardEpisodeResult.NOT_OPEN, episode, BattleInfo(hero));
				if (state == EpisodeState.REWARDED || !hero.FullStarRewarded.Add(episode))
					return Proxy.RES_GetReward_Episode_FullStar(remote, r, heroIndex, RewardEpisodeResult.ALREADY_GET, episode, BattleInfo(hero));
				hero.Cash += State.Tables.GetInt("Table_MAP_EPISODE", episode, "perfect_Clear_Reward_Count", 0);
				return Proxy.RES_GetReward_Episode_FullStar(remote, r, heroIndex, RewardEpisodeResult.OK, episode, BattleInfo(hero));
			};

			Stub.REQ_MissionList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_MissionList");
				if (hero == null)
					return Proxy.RES_MissionList(remote, r, heroIndex, MissionListResult.INVALID_HERO_INDEX, new CUserMissionList());
				return Proxy.RES_MissionList(remote, r, heroIndex, MissionListResult.OK, MissionList(hero));
			};

			Stub.REQ_RewardMission = (remote, ctx, accountIndex, heroIndex, missionID) =>
			{
				Hero hero = HeroOf(remote, "REQ_RewardMission");
				if (hero == null)
					return Proxy.RES_RewardMission(remote, r, heroIndex, MissionRewardResult.INVALID_HERO_INDEX, missionID, Rewards(null, RewardRoute.Mission));
				MissionList(hero);
				CUserMission mission;
				if (!hero.Missions.TryGetValue(missionID, out mission))
					return Proxy.RES_RewardMission(remote, r, heroIndex, MissionRewardResult.INVALID_MISSION, missionID, Rewards(hero, RewardRoute.Mission));
				if (mission.m_missionState == QuavaRen.MissionState.REWARDED)
					return Proxy.RES_RewardMission(remote, r, heroIndex, MissionRewardResult.ALREADY_GET, missionID, Rewards(hero, RewardRoute.Mission));
				if (mission.m_missionState != QuavaRen.MissionState.DONE)
					return Proxy.RES_RewardMission(remote, r, heroIndex, MissionRewardResult.MISSION_ING, missionID, Rewards(hero, RewardRoute.Mission));
				mission.m_missionState = QuavaRen.MissionState.REWARDED;
				JObject row = State.Tables.Row("Table_MISSION", missionID);
				CRewardList rewards = row == null ? Rewards(hero, RewardRoute.Mission)
					: Give(hero, RewardRoute.Mission, Tables.EnumOf(row["reward_Type"], eREWARD_TYPE.NONE), Tables.CodeIndex(row["reward_Codename"]), State.Tables.GetInt("Table_MISSION", missionID, "reward_Count", 0));
				return Proxy.RES_RewardMission(remote, r, heroIndex, MissionRewardResult.OK, missionID, rewards);
			};

			Stub.REQ_EventMissionList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_EventMissionList");
				return Proxy.RES_EventMissionList(remote, r, heroIndex, hero == null ? UserEventMissionResult.INVALID_HERO_INDEX : UserEventMissionResult.OK,
					hero == null ? new List<CUserEventMission>() : new List<CUserEventMission>(State.EventMissionsOf(hero)));
			};

			Stub.REQ_EventMissionReward = (remote, ctx, accountIndex, heroIndex, index) =>
			{
				Hero hero = HeroOf(remote, "REQ_EventMissionReward");
				if (hero == null)
					return Proxy.RES_EventMissionReward(remote, r, heroIndex, MissionRewardResult.INVALID_HERO_INDEX, index, Rewards(null, RewardRoute.Mission));
				CUserEventMission mission = State.EventMissionsOf(hero).Find(m => m.m_index == index);
				if (mission == null)
					return Proxy.RES_EventMissionReward(remote, r, heroIndex, MissionRewardResult.INVALID_MISSION, index, Rewards(hero, RewardRoute.Mission));
				if (mission.m_status == (int)QuavaRen.MissionState.REWARDED)
					return Proxy.RES_EventMissionReward(remote, r, heroIndex, MissionRewardResult.ALREADY_GET, index, Rewards(hero, RewardRoute.Mission));
				if (mission.m_status != (int)QuavaRen.MissionState.DONE)
					return Proxy.RES_EventMissionReward(remote, r, heroIndex, MissionRewardResult.MISSION_ING, index, Rewards(hero, RewardRoute.Mission));
				mission.m_status = (int)QuavaRen.MissionState.REWARDED;
				return Proxy.RES_EventMissionReward(remote, r, heroIndex, MissionRewardResult.OK, index,
					Give(hero, RewardRoute.Mission, (eREWARD_TYPE)mission.m_rewardType, mission.m_rewardIndex, mission.m_rewardCount));
			};

			Stub.REQ_TutorialCheck = (remote, ctx, tutorialIndex, isSkip) =>
			{
				Hero hero = HeroOf(remote, "REQ_TutorialCheck");
				if (hero == null)
					return Proxy.RES_TutorialCheck(remote, r, TutorialCheckResult.UNKNOWN_ERROR, Rewards(null, RewardRoute.Fail));
				// a tutorial closed the first time, finished or skipped, gives its Table_TUTORIAL reward (a later tutorial's step uses it)
				JObject row = tutorialIndex <= hero.TutorialIndex ? null : State.Tables.Row("Table_TUTORIAL", tutorialIndex);
				hero.TutorialIndex = Math.Max(hero.TutorialIndex, tutorialIndex);
				if (row != null && row["reward_Type"] != null)
					return Proxy.RES_TutorialCheck(remote, r, TutorialCheckResult.OK, Give(hero, RewardRoute.Fail, Tables.EnumOf(row["reward_Type"], eREWARD_TYPE.NONE),
						Tables.CodeIndex(row["reward_Codename"]), row.Value<int?>("reward_Count") ?? 0));
				return Proxy.RES_TutorialCheck(remote, r, TutorialCheckResult.OK, Rewards(hero, RewardRoute.Fail));
			};

			Stub.REQ_AttendanceStampCheck = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_AttendanceStampCheck");
				CUserAttendanceStamp stamp = Stamp(hero, StampType.NORMAL);
				if (hero == null)
					return Proxy.RES_AttendanceStampCheck(remote, r, accountIndex, heroIndex, AttendanceStampCheckResult.UNKNOWN_ERROR, stamp);
				string today = DateTime.Now.ToString("yyyy-MM-dd");
				if (hero.LastStampDate == today)
					return Proxy.RES_AttendanceStampCheck(remote, r, accountIndex, heroIndex, AttendanceStampCheckResult.ALREADY_STAMP, stamp);
				hero.LastStampDate = today;
				// the stamps run through Table_STAMP's days and start again; each day's reward goes to the mailbox
				int days = State.Tables.Get("Table_STAMP") == null ? 0 : State.Tables.Get("Table_STAMP").Count;
				hero.StampCount = days > 0 ? hero.StampCount % days + 1 : hero.StampCount + 1;
				JObject day = State.Tables.Row("Table_STAMP", hero.StampCount);
				if (day != null)
					State.SendMail(hero, (int)Tables.EnumOf(day["reward_Type"], eREWARD_TYPE.NONE), Tables.CodeIndex(day["reward_Codename"]),
						State.Tables.GetInt("Table_STAMP", hero.StampCount, "reward_Count", 0), "Attendance", "Day " + hero.StampCount + " reward");
				return Proxy.RES_AttendanceStampCheck(remote, r, accountIndex, heroIndex, AttendanceStampCheckResult.OK, Stamp(hero, StampType.NORMAL));
			};

			Stub.REQ_AttendanceEventStampCheck = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_AttendanceEventStampCheck");
				// the row the operators run (StampEventIndex), a day's stamp a day, this week
				JObject running = State.StampEventIndex > 0 ? State.Tables.Row("Table_EVENT_STAMP", State.StampEventIndex) : null;
				JArray days = running == null ? null : running["stamp_Group"] as JArray;
				string today = DateTime.Now.ToString("yyyy-MM-dd");
				if (hero == null || days == null || days.Count == 0 || hero.EventStampCount >= days.Count || hero.LastEventStampDate == today)
					return Proxy.RES_AttendanceEventStampCheck(remote, r, accountIndex, heroIndex, AttendanceEventStampCheckResult.NOT_EVENT_STAMP, Stamp(hero, StampType.EVENT));
				hero.LastEventStampDate = today;
				JToken day = days[hero.EventStampCount++];
				State.SendMail(hero, (int)Tables.EnumOf(day["reward_Type"], eREWARD_TYPE.NONE), Tables.CodeIndex(day["reward_Codename"]),
					day.Value<int?>("reward_Count") ?? 0, "Event attendance", "Day " + hero.EventStampCount + " reward");
				CUserAttendanceStamp stamp = Stamp(hero, StampType.EVENT);
				stamp.m_templateID = (int)running["index"];
				stamp.m_stampCount = hero.EventStampCount;
				stamp.m_eventEndDate = State.StampEventEndDate = State.StampEventEndDate ?? DateTime.Today.AddDays(7).ToString("yyyy-MM-dd");
				bool[] stamped = new bool[7];
				for (int i = 0; i < hero.EventStampCount && i < 7; i++)
					stamped[i] = true;
				stamp.m_isReward1 = stamped[0]; stamp.m_isReward2 = stamped[1]; stamp.m_isReward3 = stamped[2]; stamp.m_isReward4 = stamped[3];
				stamp.m_isReward5 = stamped[4]; stamp.m_isReward6 = stamped[5]; stamp.m_isReward7 = stamped[6];
				return Proxy.RES_AttendanceEventStampCheck(remote, r, accountIndex, heroIndex, AttendanceEventStampCheckResult.OK, stamp);
			};

			Stub.REQ_SkillLevelUp = (remote, ctx, accountIndex, heroIndex, skillGroupID, level) =>
			{
				Hero hero = HeroOf(remote, "REQ_SkillLevelUp");
				CSkillChange change = new CSkillChange();
				if (hero == null)
					return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.INVALID_HERO_ID, change);
				CHeroSkillInfo skill = Skill(hero, skillGroupID);
				change.m_prevskillinfo = Copy(skill);
				// The client sends the skill's present level (SkillEnchantInfoFrame); it goes up one.
				int points = level + 1 - skill.m_skillLevel;
				if (points <= 0)
					return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.MIN_LEVEL, SkillChange(hero, change, skill));
				// no row holds the next level
				if (State.SkillRow(skillGroupID, level + 1) == null)
					return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.MAX_LEVEL, SkillChange(hero, change, skill));
				if (hero.SkillPoint < points)
					return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.NOT_ENOUGH_SKILLPOINT, SkillChange(hero, change, skill));
				// the present level's row names the gold of the step up (SkillEnchantInfoFrame's PrevSkillData)
				JObject row = State.SkillRow(skillGroupID, skill.m_skillLevel);
				int gold = row == null ? 0 : row.Value<int?>("need_Upgrade_Gold") ?? 0;
				if (hero.Gold < gold)
					return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.NOT_ENOUGH_GOLD, SkillChange(hero, change, skill));
				hero.Gold -= gold;
				hero.SkillPoint -= points;
				skill.m_skillLevel = level + 1;
				return Proxy.RES_SkillLevelUp(remote, r, accountIndex, heroIndex, SkillChangeResult.OK, SkillChange(hero, change, skill));
			};

			Stub.REQ_SkillReset = (remote, ctx, accountIndex, heroIndex, skillGroupID) =>
			{
				Hero hero = HeroOf(remote, "REQ_SkillReset");
				CSkillChange change = new CSkillChange();
				if (hero == null)
					return Proxy.RES_SkillReset(remote, r, accountIndex, heroIndex, SkillChangeResult.INVALID_HERO_ID, change);
				CHeroSkillInfo skill = Skill(hero, skillGroupID);
				change.m_prevskillinfo = Copy(skill);
				int cost = State.Tables.GetInt("Table_DATA_CONFIG", 100, "need_Skill_Reset_Cash", 0);
				if (hero.Cash < cost)
					return Proxy.RES_SkillReset(remote, r, accountIndex, heroIndex, SkillChangeResult.NOT_ENOUGH_CASH, SkillChange(hero, change, skill));
				hero.Cash -= cost;
				// back to level 1, where the class opens it (SkillEnchantFrame resets from level 2 up)
				hero.SkillPoint += Math.Max(0, skill.m_skillLevel - 1);
				skill.m_skillLevel = 1;
				return Proxy.RES_SkillReset(remote, r, accountIndex, heroIndex, SkillChangeResult.OK, SkillChange(hero, change, skill));
			};

			Stub.REQ_NewUnlockSkillConfirm = (remote, ctx, accountIndex, heroIndex, skillGroupID) =>
			{
				Hero hero = HeroOf(remote, "REQ_NewUnlockSkillConfirm");
				if (hero == null)
					return Proxy.RES_NewUnlockSkillConfirm(remote, r, accountIndex, heroIndex, NewUnlockSkillConfirmResult.INVALID_HERO_ID);
				Skill(hero, skillGroupID).m_isNew = false;
				return Proxy.RES_NewUnlockSkillConfirm(remote, r, accountIndex, heroIndex, NewUnlockSkillConfirmResult.OK);
			};

			Stub.REQ_JobChange = (remote, ctx, accountIndex, heroIndex, job_type, job_level) =>
			{
				Hero hero = HeroOf(remote, "REQ_JobChange");
				CJobChange change = new CJobChange();
				if (hero == null)
					return Proxy.RES_JobChange(remote, r, accountIndex, heroIndex, JobChangeResult.INVALID_HERO_ID, change);
				if (hero.Job == job_type && hero.JobLevel >= job_level)
					return Proxy.RES_JobChange(remote, r, accountIndex, heroIndex, JobChangeResult.ALREADY_JOB, JobChange(hero));
				// the first job's price is the class row's, a higher one its job_Grade entry's (JobSkillFrame shows the same)
				JObject race = State.Tables.Row("Table_PC_RACE", hero.TemplateID);
				JArray grades = race == null ? null : race["job_Grade"] as JArray;
				int price = job_level <= 1 ? State.Tables.GetInt("Table_PC_RACE", hero.TemplateID, "need_Job_Upgrade_Cash_Count", 0)
					: grades != null && job_level - 2 < grades.Count ? grades[job_level - 2].Value<int?>("need_Job_Level_Upgrade_Cash_Count") ?? 0 : 0;
				if (hero.Cash < price)
					return Proxy.RES_JobChange(remote, r, accountIndex, heroIndex, JobChangeResult.NOT_ENOUGH_CASH, JobChange(hero));
				hero.Cash -= price;
				hero.Job = job_type;
				hero.JobLevel = job_level;
				// the job's passive skills (its class row's job_1_ or job_2_Passive_Skill_1-3) come with it, at level 1
				string job = race == null ? null : (string)race["job_1"] == ((eREQUIREMENT_JOB)job_type).ToString() ? "job_1" : (string)race["job_2"] == ((eREQUIREMENT_JOB)job_type).ToString() ? "job_2" : null;
				for (int i = 1; job != null && i <= 3; i++)
				{
					int group = Tables.CodeIndex(race[job + "_Passive_Skill_" + i]);
					if (group > 0 && !hero.Skills.Exists(s => s.m_skillGroupID == group))
						hero.Skills.Add(new CHeroSkillInfo { m_skillGroupID = group, m_skillLevel = 1, m_isNew = true });
				}
				return Proxy.RES_JobChange(remote, r, accountIndex, heroIndex, JobChangeResult.OK, JobChange(hero));
			};

			Stub.REQ_JobReset = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_JobReset");
				if (hero == null)
					return Proxy.RES_JobReset(remote, r, accountIndex, heroIndex, JobResetResult.INVALID_HERO_ID, new CBattleHeroInfo());
				if (hero.Job == 0)
					return Proxy.RES_JobReset(remote, r, accountIndex, heroIndex, JobResetResult.BASIC_CLASS, BattleInfo(hero));
				int cost = State.Tables.GetInt("Table_DATA_CONFIG", 100, "need_Job_Reset_Cash", 0);
				if (hero.Cash < cost)
					return Proxy.RES_JobReset(remote, r, accountIndex, heroIndex, JobResetResult.NOT_ENOUGH_CASH, BattleInfo(hero));
				hero.Cash -= cost;
				hero.Job = 0;
				hero.JobLevel = 0;
				return Proxy.RES_JobReset(remote, r, accountIndex, heroIndex, JobResetResult.OK, BattleInfo(hero));
			};

			// The tower's levels, the free tries and the hero's HP maximum (its level row's), which caps
			// the HP a stage's clear reports.
			Stub.REQ_ChallengeList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_ChallengeList");
				return Proxy.RES_ChallengeList(remote, r, accountIndex, heroIndex, hero == null ? ChallengeListResult.INVALID_HERO : ChallengeListResult.OK,
					hero == null ? new List<CUserChallenge>() : ChallengeList(hero), hero == null ? 0 : FreeChallenges(hero), hero == null ? 0 : FighterOf<Fighter>(hero).HP);
			};
		}

		CUserMissionList MissionList(Hero hero)
		{
			JObject rows = State.Tables.Get("Table_MISSION");
			if (rows != null && hero.Missions.Count == 0)
				foreach (KeyValuePair<string, JToken> pair in rows)
				{
					int index;
					if (!int.TryParse(pair.Key, out index))
						continue;
					CUserMission mission = new CUserMission();
					mission.m_templateID = index;
					mission.m_mission_index = index;
					mission.m_day_type = Tables.EnumOf(pair.Value["day_Type"], eDAY_TYPE.DAY);
					mission.m_condition = Tables.EnumOf(pair.Value["conditon"], eCONDITON.NONE);
					mission.m_condition_count_max = State.Tables.GetInt("Table_MISSION", index, "condition_Count", 1);
					// the hero asking for its list has entered the game
					bool entered = mission.m_condition == eCONDITON.ENTER_GAME;
					mission.m_condition_count = entered ? mission.m_condition_count_max : 0;
					mission.m_missionState = entered ? QuavaRen.MissionState.DONE : QuavaRen.MissionState.ING;
					hero.Missions[index] = mission;
				}
			CUserMissionList list = new CUserMissionList();
			list.m_missionList = new Dictionary<int, Dictionary<int, CUserMission>>();
			list.m_missionList[(int)eDAY_TYPE.DAY] = new Dictionary<int, CUserMission>();
			list.m_missionList[(int)eDAY_TYPE.WEEK] = new Dictionary<int, CUserMission>();
			foreach (CUserMission mission in hero.Missions.Values)
			{
				Dictionary<int, CUserMission> group;
				if (!list.m_missionList.TryGetValue((int)mission.m_day_type, out group))
					list.m_missionList[(int)mission.m_day_type] = group = new Dictionary<int, CUserMission>();
				group[mission.m_templateID] = mission;
			}
			return list;
		}

		CUserAttendanceStamp Stamp(Hero hero, StampType type)
		{
			CUserAttendanceStamp stamp = new CUserAttendanceStamp();
			stamp.m_stampType = type;
			stamp.m_eventEndDate = string.Empty;
			if (hero != null && type == StampType.NORMAL)
			{
				stamp.m_stampCount = hero.StampCount;
				stamp.m_stampDate = hero.LastStampDate ?? string.Empty;
			}
			return stamp;
		}

		static CHeroSkillInfo Skill(Hero hero, long skillGroupID)
		{
			CHeroSkillInfo skill = hero.Skills.Find(s => s.m_skillGroupID == skillGroupID);
			if (skill == null)
			{
				skill = new CHeroSkillInfo();
				skill.m_skillGroupID = skillGroupID;
				hero.Skills.Add(skill);
			}
			return skill;
		}

		static CHeroSkillInfo Copy(CHeroSkillInfo skill)
		{
			CHeroSkillInfo copy = new CHeroSkillInfo();
			copy.m_skillGroupID = skill.m_skillGroupID;
			copy.m_skillLevel = skill.m_skillLevel;
			copy.m_isNew = skill.m_isNew;
			return copy;
		}

		static CSkillChange SkillChange(Hero hero, CSkillChange change, CHeroSkillInfo skill)
		{
			change.m_afterskillinfo = Copy(skill);
			change.m_skillpoint = hero.SkillPoint;
			change.m_gold = hero.Gold;
			change.m_cash = hero.Cash;
			change.m_changeInvenList = new List<CItemInfo>();
			return change;
		}

		static CJobChange JobChange(Hero hero)
		{
			CJobChange change = new CJobChange();
			change.m_job = hero.Job;
			change.m_jobLevel = hero.JobLevel;
			change.m_skillList = new List<CHeroSkillInfo>(hero.Skills);
			change.m_skillpoint = hero.SkillPoint;
			change.m_gold = hero.Gold;
			change.m_cash = hero.Cash;
			return change;
		}
	}
}
