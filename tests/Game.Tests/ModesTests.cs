using QuavaRen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The challenge modes from the program's start: the journey into the town as
	/// StartTests and JourneyTests make it, then the town's challenge button and the screens' own
	/// buttons, against the game server's stand-in.
	/// </summary>
	[Collection("Engine")]
	public class ModesTests : System.IDisposable
	{
		readonly JourneyTests m_Run = new JourneyTests();

		public void Dispose()
		{
			Input.HostSetKey(KeyCode.UpArrow, false);
			m_Run.Dispose();
		}

		static void Click(string path)
		{
			Assert.True(UICamera.Click(path), "can't click " + path);
		}

		static string Text(string path)
		{
			GameObject go = UICamera.Find(path);
			Assert.True(go != null, "no " + path);
			return go.GetComponent<UILabel>().text;
		}

		static int Received(GameServer.Service service, string rmiName)
		{
			lock (GameServer.Server.Sync)
				return service.Received.FindAll(n => n == rmiName).Count;
		}

		static bool Idle()
		{
			return !UIManager.getinstance.IsNetworkBlock;
		}

		// The title, a new hero "Alice" (its starting weapon taken away on the server unless armed), and the town, its entry popups closed.
		static GameServer.Hero EnterTown(bool armed, System.Action<GameServer.Hero> seed = null)
		{
			JourneyTests.EnterCharacterSelect();
			JourneyTests.CreateHero("Alice");
			StartTests.RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && Idle());
			GameServer.Hero hero;
			lock (GameServer.Server.Sync)
			{
				hero = GameServer.Server.State.FindHero(VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index);
				if (armed)
					hero.ItemEquip[(int)eEQUIP_SLOT.WEAPON] = new CItemInfo { m_index = (int)eEQUIP_SLOT.WEAPON, m_templateID = 1101, m_count = 1 };
				else
					hero.ItemEquip.Remove((int)eEQUIP_SLOT.WEAPON);
				if (seed != null)
					seed(hero);
			}
			Click("Center/Btn_Center");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Received(GameServer.Server.Battle, "REQ_OtherHeroBlockList") == 1 && Idle());
			ProgressJobTests.EntryPopupsUntil(null);
			EngineLoop.RunFor(2f);
			return hero;
		}

		// The tower's levels; the stage list of level 1 once it has centred on the stage to play (the enter button takes that one).
		static void OpenTowerLevels()
		{
			Click("ChallengeMapPanel(Clone)/ChallengeTower/Btn");
			StartTests.RunUntil(() => UICamera.Find("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/Btn") != null);
		}

		static void OpenTowerStages()
		{
			Click("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/Btn");
			StartTests.RunUntil(() => UICamera.Find("ChallengeTowerStageListPanel(Clone)/StageList/Grid") != null
				&& UICamera.Find("ChallengeTowerStageListPanel(Clone)/StageList/Grid").GetComponent<UICenterOnChild>().centeredObject != null);
		}

		static void OpenChallengeMenu()
		{
			Click("LeftPopup/Challenge/Btn");
			StartTests.RunUntil(() => UICamera.Find("ChallengeMapPanel(Clone)/ChallengButtonPvp/LabelButton") != null && Text("ChallengeMapPanel(Clone)/ChallengButtonPvp/LabelButton").Length > 0);
		}

		/// <summary>
		/// The challenge menu: the town's challenge button opens it with raid, tower and PvP (the
		/// collection dungeon hidden) and names the mode in the town's title; its bag and skill
		/// buttons each open one panel, whose back button shows the menu again; the town's return
		/// button and the menu's own close button each close it back to the town, whose bag opens.
		/// </summary>
		[Fact]
		public void Challenge_menu_offers_raid_tower_and_pvp()
		{
			EnterTown(false);
			OpenChallengeMenu();

			Assert.Equal("Raid", Text("ChallengeMapPanel(Clone)/Raid/Btn/LabelButton"));
			Assert.Equal("Tower of Challenge", Text("ChallengeMapPanel(Clone)/ChallengeTower/Btn/LabelButton"));
			Assert.Equal("PvP", Text("ChallengeMapPanel(Clone)/ChallengButtonPvp/LabelButton"));
			Assert.Null(UICamera.Find("ChallengeMapPanel(Clone)/ChallengButtonCollect"));
			Assert.Equal("Challenge", Text("TownMainPanel(Clone)/WindowMode/Lb_Title"));

			Click("TownMainPanel(Clone)/WindowMode/btn_back");
			StartTests.RunUntil(() => UICamera.Find("ChallengeMapPanel(Clone)") == null);
			Assert.NotNull(UICamera.Find("TownSubPanel(Clone)/LeftPopup/Challenge/Btn"));

			OpenChallengeMenu();
			foreach (string[] button in new[] { new[] { "BtnInven", "InventoryPanel(Clone)", "Equipment" }, new[] { "BtnSkill", "SkillPanel(Clone)", "Skills" } })
			{
				Click("ChallengeMapPanel(Clone)/" + button[0]);
				StartTests.RunUntil(() => UICamera.Find(button[1]) != null && Idle());
				Assert.Null(UICamera.Find(button[1] + "[1]"));
				Assert.Equal(button[2], Text("TownMainPanel(Clone)/WindowMode/Lb_Title"));
				Click("TownMainPanel(Clone)/WindowMode/btn_back");
				StartTests.RunUntil(() => UICamera.Find(button[1]) == null);
				Assert.Equal("Challenge", Text("TownMainPanel(Clone)/WindowMode/Lb_Title"));
			}
			Click("ChallengeMapPanel(Clone)/Btn_Close");
			StartTests.RunUntil(() => UICamera.Find("ChallengeMapPanel(Clone)") == null);
			Assert.NotNull(UICamera.Find("TownSubPanel(Clone)/LeftPopup/Challenge/Btn"));
			Click("TownMainPanel(Clone)/Menu/Bag");
			StartTests.RunUntil(() => UICamera.Find("InventoryPanel(Clone)") != null && Idle());
			Assert.Null(UICamera.Find("InventoryPanel(Clone)[1]"));
		}

		/// <summary>
		/// The tower button asks the list; the level card (shipped row 1) opens its two stages
		/// with the free tries on the enter button; the reward view lists both stages' rewards; the
		/// enter button starts stage 1 on a free try, and the stage loads with its monsters.
		/// </summary>
		[Fact]
		public void Tower_level_shows_its_stages_rewards_and_starts_on_a_free_try()
		{
			GameServer.Hero hero = EnterTown(true);
			OpenChallengeMenu();
			OpenTowerLevels();
			Assert.Equal("Novice", Text("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/LevelOutLine"));
			Assert.Equal("1 ~ 20", Text("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/LevelReqLimit"));

			OpenTowerStages();
			Assert.Equal("1", Text("ChallengeTowerStageListPanel(Clone)/StageList/Grid/0/Lb_StageNum"));
			Assert.Equal("2", Text("ChallengeTowerStageListPanel(Clone)/StageList/Grid/1/Lb_StageNum"));
			Assert.Equal("Free entry 1/1", Text("ChallengeTowerStageListPanel(Clone)/EnterBtn/Lb_EnterBtn"));

			Click("ChallengeTowerStageListPanel(Clone)/Btn_Reward");
			StartTests.RunUntil(() => UICamera.Find("RewardPopupPanel(Clone)/Grid") != null);
			Assert.Equal("100", Text("RewardPopupPanel(Clone)/Grid/RewardRow(Clone)/Stage1Reward/Lb_Count"));
			Assert.Equal("200", Text("RewardPopupPanel(Clone)/Grid/RewardRow(Clone)/Stage2Reward/Lb_Count"));
			Click("RewardPopupPanel(Clone)/Btn_Close");
			StartTests.RunUntil(() => UICamera.Find("RewardPopupPanel(Clone)") == null);

			Click("ChallengeTowerStageListPanel(Clone)/EnterBtn");
			StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_ChallengeStageStart") == 1 && Idle() && !(GameStateManager.Instance.GetCurrentState() is TownState_Running));
			lock (GameServer.Server.Sync)
			{
				Assert.Equal(ChallengeState.ING, hero.Challenges[1].m_state);
				Assert.Equal(0, hero.Challenges[1].m_stage);
				Assert.Equal(1, hero.ChallengeFreeUsed);
			}
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is ChallengeTower_Running
				&& UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Length > 0);
		}

		/// <summary>
		/// The started stage is fought as a chapter is (the skill key, then the attack button
		/// with auto target) until its monsters are dead; the clear sends REQ_ChallengeStageEnd,
		/// the server gives the stage's reward and the victory view shows it. Its next-stage button
		/// plays stage 2 on the same map to its clear; once both are cleared the tower is entered
		/// again (its last stage) on a tower ticket, the one free try used, and the hero left standing
		/// falls: the defeat popup says so.
		/// </summary>
		[Fact]
		public void Tower_stage_is_fought_to_its_end_and_shows_its_reward()
		{
			GameServer.Hero hero = EnterTown(true, h => h.ItemInventory[0] = new CItemInfo { m_index = 0, m_templateID = 5001, m_count = 1 });
			OpenChallengeMenu();
			OpenTowerLevels();
			OpenTowerStages();
			Click("ChallengeTowerStageListPanel(Clone)/EnterBtn");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is ChallengeTower_Running
				&& UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Length > 0);
			EngineLoop.RunFor(1.5f);

			Input.HostSetKey(KeyCode.Z, true);
			EngineLoop.RunFrame();
			Input.HostSetKey(KeyCode.Z, false);
			Click("DungeonPanel(Clone)/GameUIManger/Btn_Auto");
			for (int i = 0; i < 200 && Received(GameServer.Server.Battle, "REQ_ChallengeStageEnd") == 0; i++)
			{
				Click("DungeonPanel(Clone)/GameUIManger/AttackButton");
				EngineLoop.RunFor(0.25f);
			}
			Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_ChallengeStageEnd"));
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is ChallengeTowerState_ResultSucceed
				&& UICamera.Find("VictoryPanel(Clone)/Challenge/RewardItem/LabelReward") != null);
			lock (GameServer.Server.Sync)
				Assert.Equal(1, hero.Challenges[1].m_stage);
			Assert.Equal("Stage 1 reward", Text("VictoryPanel(Clone)/Challenge/RewardItem/LabelReward"));
			Assert.Equal("100", Text("VictoryPanel(Clone)/Challenge/RewardItem/VictoryRewardItem/ItemSlot/LblVal"));

			EngineLoop.RunFrames(2);
			Click("VictoryPanel(Clone)/Challenge/ButtonFrame/Btn_Next");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is ChallengeTower_ReRunning && LivingMonsters() == 2);
			Click("DungeonPanel(Clone)/GameUIManger/Btn_Auto");
			for (int i = 0; i < 200 && Received(GameServer.Server.Battle, "REQ_ChallengeStageEnd") == 1; i++)
			{
				Click("DungeonPanel(Clone)/GameUIManger/AttackButton");
				EngineLoop.RunFor(0.25f);
			}
			StartTests.RunUntil(() => UICamera.Find("VictoryPanel(Clone)/Challenge/RewardItem/LabelReward") != null);
			Assert.Equal("Stage 2 reward", Text("VictoryPanel(Clone)/Challenge/RewardItem/LabelReward"));
			lock (GameServer.Server.Sync)
				Assert.Equal(ChallengeState.REWARDED, hero.Challenges[1].m_state);

			EngineLoop.RunFrames(2);
			Click("VictoryPanel(Clone)/Challenge/ButtonFrame/Btn_Out");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Idle());
			OpenChallengeMenu();
			OpenTowerLevels();
			OpenTowerStages();
			Assert.Equal("Enter", Text("ChallengeTowerStageListPanel(Clone)/EnterBtn/Lb_EnterBtn"));
			Assert.Equal("X 1", Text("ChallengeTowerStageListPanel(Clone)/EnterBtn/Lb_EnterCount"));
			Click("ChallengeTowerStageListPanel(Clone)/EnterBtn");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is ChallengeTower_Running && LivingMonsters() == 2);
			Assert.Equal(3, Received(GameServer.Server.Battle, "REQ_ChallengeStageStart"));
			lock (GameServer.Server.Sync)
				Assert.False(hero.ItemInventory.ContainsKey(0));
			StartTests.RunUntil(() => { EngineLoop.RunFor(1f); return UICamera.Find("DefeatPopUp(Clone)/FailedCtrl/Desc") != null; });
			Assert.Equal("Stage failed", Text("DefeatPopUp(Clone)/FailedCtrl/Desc"));
		}

		/// <summary>
		/// The tower's own refusal: without a weapon the enter button shows the alert and sends nothing.
		/// </summary>
		[Fact]
		public void Tower_stage_needs_a_weapon()
		{
			EnterTown(false);
			OpenChallengeMenu();
			OpenTowerLevels();
			OpenTowerStages();

			Click("ChallengeTowerStageListPanel(Clone)/EnterBtn");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
			Assert.Equal("Equip a weapon first.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(0, Received(GameServer.Server.Battle, "REQ_ChallengeStageStart"));
		}

		internal static void OpenPvPLobby()
		{
			OpenChallengeMenu();
			Click("ChallengeMapPanel(Clone)/ChallengButtonPvp");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/LabelRecode") != null && Idle());
		}

		/// <summary>
		/// The PvP button asks the hero's ranking info; the lobby shows the record, the grade
		/// (Table_PVP_GRADE row 1) and its gauge, the ranked games' ticket costs; the grade info lists
		/// both grades and the rank reward popup the weekly rewards and the season reset tiers.
		/// </summary>
		[Fact]
		public void PvP_lobby_shows_record_grade_and_its_help_popups()
		{
			EnterTown(false);
			OpenPvPLobby();

			Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_PvP_MyRankingInfo"));
			Assert.Equal("Bronze", Text("PvPLobbyPanel(Clone)/InfoFrame/GradeIcon/LabelName1"));
			Assert.Equal("0/100", Text("PvPLobbyPanel(Clone)/InfoFrame/ProgressGauge/LabelGauge"));
			Assert.Equal("1v1 0W 0L", Text("PvPLobbyPanel(Clone)/InfoFrame/LabelRecodeOneToOne"));
			Assert.Equal("x1", Text("PvPLobbyPanel(Clone)/InfoFrame/BtnRankOneToOne/LabelOneToOneEnterPoint"));

			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnGradeHelp");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyGradeInfoPopup(Clone)/Grade2/LabelName") != null);
			Assert.Equal("Silver", Text("PvPLobbyGradeInfoPopup(Clone)/Grade2/LabelName"));
			Assert.Equal("100", Text("PvPLobbyGradeInfoPopup(Clone)/Grade2/LabelPoint"));

			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnRankRewardHelp");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyRankRewardPopup(Clone)/WeeklyFrame/Offset2/RankItem(Clone)/LabelRank") != null);
			Assert.Equal("1st place", Text("PvPLobbyRankRewardPopup(Clone)/WeeklyFrame/Offset1/RankItem(Clone)/LabelRank"));
			Assert.Equal("x100", Text("PvPLobbyRankRewardPopup(Clone)/WeeklyFrame/Offset1/RankItem(Clone)/RewardPoint1/LabelPoint"));
			Click("PvPLobbyRankRewardPopup(Clone)/TabReset");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyRankRewardPopup(Clone)/ResetFrame/Offset2/ResetItem(Clone)/LabelLeftScore") != null);
			Assert.Equal("1000 pts~1999 pts", Text("PvPLobbyRankRewardPopup(Clone)/ResetFrame/Offset2/ResetItem(Clone)/LabelLeftScore"));
		}

		/// <summary>
		/// This week's ranking (55 ranked heroes on the server) shows 50 a
		/// page; the next page starts at 51 and has no page after it. The server's clock entered
		/// this week after the player had its points (its last week was the one before), so it kept
		/// last week's ranking: last week's tab shows it, and the player's 10th place in it takes its
		/// Table_PVP_RANK_REWARD row once. This week started from no points; the others score again.
		/// A rank row opens the ranker's info once.
		/// </summary>
		[Fact]
		public void Ranking_frame_pages_the_ranks_shows_last_week_and_gives_its_reward()
		{
			System.Collections.Generic.List<GameServer.Hero> others = new System.Collections.Generic.List<GameServer.Hero>();
			System.Action score = () => { for (int i = 0; i < others.Count; i++) others[i].PvPRankPoint = 999 - i; };
			lock (GameServer.Server.Sync)
			{
				GameServer.Account other = GameServer.Server.State.CreateAccount("ranked", "pw", "device");
				for (int i = 1; i <= 55; i++)
					others.Add(GameServer.Server.State.CreateHero(other, "Ranked" + i, 1, 1));
				score();
			}
			EnterTown(false, hero =>
			{
				hero.PvPRankPoint = 991;
				GameServer.Server.State.PvPWeek = GameServer.Server.State.Week(System.DateTime.Now) - 1;
			});
			lock (GameServer.Server.Sync)
				score();
			OpenPvPLobby();
			StartTests.RunUntil(() => Text("PvPLobbyPanel(Clone)/RankFrame/LabelRange").Length > 0);
			Assert.Equal("1 ~ 50", Text("PvPLobbyPanel(Clone)/RankFrame/LabelRange"));
			Assert.Equal("Ranked1", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelName"));
			Assert.Equal("999 pts", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelPoint"));
			Assert.NotNull(UICamera.Find("PvPLobbyPanel(Clone)/RankFrame/BtnPrevPage/GoPrevPageDim"));
			Assert.Null(UICamera.Find("PvPLobbyPanel(Clone)/RankFrame/BtnNextPage/GoNextPageDim"));

			Click("PvPLobbyPanel(Clone)/RankFrame/BtnNextPage");
			StartTests.RunUntil(() => Text("PvPLobbyPanel(Clone)/RankFrame/LabelRange") == "51 ~ 100");
			Assert.Equal("Ranked51", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelName"));
			Assert.NotNull(UICamera.Find("PvPLobbyPanel(Clone)/RankFrame/BtnNextPage/GoNextPageDim"));
			Assert.Null(UICamera.Find("PvPLobbyPanel(Clone)/RankFrame/GoEmptyRanker"));

			Click("PvPLobbyPanel(Clone)/RankFrame/TabPrevWeekRank");
			StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_PvpRankingList") == 2 && Idle()
				&& Text("PvPLobbyPanel(Clone)/RankFrame/LabelRange") == "1 ~ 50");
			Assert.Equal("Ranked1", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelName"));
			Assert.Null(UICamera.Find("PvPLobbyPanel(Clone)/RankFrame/GoEmptyRanker"));

			Assert.Null(UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/BtnSeasonReward/GoRewardDim"));
			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnSeasonReward");
			StartTests.RunUntil(() => UICamera.Find("FXUI_CommonRewardEffect(Clone)") != null && Idle());
			Assert.NotNull(UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/BtnSeasonReward/GoRewardDim"));
			Assert.Equal(150, VData.Instance.UserData.gem);
			lock (GameServer.Server.Sync)
				Assert.Equal(10000 + 2000, GameServer.Server.State.FindHero(VData.Instance.Player.index).Gold);

			Click("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1");
			StartTests.RunUntil(() => UICamera.Find("FriendInfomationPanel(Clone)") != null && Idle());
			Assert.Null(UICamera.Find("FriendInfomationPanel(Clone)[1]"));
		}

		/// <summary>
		/// A friendly 1v1 match from the lobby: the server pairs the lone player with its
		/// stand-in opponent, the client moves to the PvP server, loads the match with both heroes
		/// on its score board; the player walks up and wins the fight, and the result offers the
		/// rematch, which the stand-in turns down; when the opponent leaves, the result tells of it, and
		/// a rematch asked then shows its refusal over that until its OK. Back in the
		/// lobby, a matching is cancelled from its popup.
		/// </summary>
		[Fact]
		public void Friendly_match_loads_fights_and_offers_a_rematch()
		{
			FriendlyMatchToItsResult();
			Assert.Equal("Victory", Text("Panel_NGUI2/AlertPopupPanel(Clone)/Lb_TitleOutline"));
			Assert.Equal("Rematch", Text("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Confirm/Lb_Confirm"));
			Assert.Equal("Leave", Text("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Cancel/Lb_Cancel"));

			Click("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Confirm");
			StartTests.RunUntil(() => UICamera.Find("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
			Assert.Equal("The opponent declined the rematch.", Text("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(1, Received(GameServer.Server.PvP, "REQ_PvP1_PlayAgainRequest"));

			// the opponent leaves the result, which tells of it
			Click("Panel_NGUI3/AlertPopupPanel(Clone)/Btn_Center");
			lock (GameServer.Server.Sync)
				foreach (GameServer.PvPRoom room in GameServer.Server.State.PvPRooms.Values)
					GameServer.Server.PvP.Proxy.NOTI_PvP_OutHero(GameServer.Server.PvP.SessionOf(VData.Instance.Player.index).Remote, Nettention.Proud.RmiContext.ReliableSend, room.TeamB[0]);
			StartTests.RunUntil(() => UICamera.Find("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null
				&& Text("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text") == "Your opponent has left.");

			// a rematch asked then (the server has let the opponent go) is refused until its OK; the countdown goes on
			lock (GameServer.Server.Sync)
				foreach (GameServer.PvPRoom room in GameServer.Server.State.PvPRooms.Values)
					room.StandIns.Clear();
			Click("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Confirm");
			StartTests.RunUntil(() => UICamera.Find("Panel_NGUI3/AlertPopupPanel(Clone)[1]/BasicPopup/Lb_Text") != null);
			Assert.Equal("Your opponent has left the match.", Text("Panel_NGUI3/AlertPopupPanel(Clone)[1]/BasicPopup/Lb_Text"));
			Click("Panel_NGUI3/AlertPopupPanel(Clone)[1]/Btn_Center");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/LabelRecode") != null && Idle());

			// matching again: its popup stands with its count, and its button cancels it; no match starts past the stand-in's wait
			int moves = Received(GameServer.Server.Battle, "REQ_Move_Server");
			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnFriendlyOneToOne");
			StartTests.RunUntil(() => UICamera.Find("Panel_NGUI3/AlertPopupPanel(Clone)/Btn_Center") != null);
			EngineLoop.RunFor(3f);
			Assert.Equal("Looking for an opponent...\n27 s", Text("Panel_NGUI3/AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Click("Panel_NGUI3/AlertPopupPanel(Clone)/Btn_Center");
			System.Threading.Thread.Sleep(4000);
			EngineLoop.RunFor(1f);
			Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_PvP1_MatchingCancel"));
			Assert.Equal(moves, Received(GameServer.Server.Battle, "REQ_Move_Server"));
			Assert.NotNull(UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/BtnFriendlyOneToOne"));
		}

		/// <summary>
		/// The friendly result's Leave, before its countdown ends, takes the player out of the
		/// room to the lobby.
		/// </summary>
		[Fact]
		public void Friendly_result_is_left_for_the_lobby()
		{
			FriendlyMatchToItsResult();
			Click("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Cancel");
			StartTests.RunUntil(() => Received(GameServer.Server.PvP, "REQ_PvP_OutRoom") > 0);
			Assert.Equal(1, Received(GameServer.Server.PvP, "REQ_PvP_OutRoom"));
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/LabelRecode") != null && Idle());
		}

		// a friendly 1v1 match from the lobby: the server pairs the lone player with its stand-in
		// opponent, the client loads it with both heroes on its score board, and the player walks up
		// and fights to the result popup
		static void FriendlyMatchToItsResult()
		{
			EnterTown(true);
			OpenPvPLobby();

			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnFriendlyOneToOne");
			// the loading screen's cards: the player's and the opponent's
			StartTests.RunUntil(() => UICamera.Find("PvPIndivLoadingPanel(Clone)/Slots/Slot2/Stat/Lb_Hp") != null);
			Assert.Equal("LV.1 Alice", Text("PvPIndivLoadingPanel(Clone)/Slots/Slot1/NameTag/LblPlayer"));
			Assert.Equal("120", Text("PvPIndivLoadingPanel(Clone)/Slots/Slot2/Stat/Lb_Hp"));
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is PvPState_Running && UICamera.Find("ScoreBoard/Frame1vs1/LblHeroNameEnemy") != null
				&& Text("ScoreBoard/Frame1vs1/LblHeroNameEnemy").Length > 0);
			Assert.Equal("Alice", Text("ScoreBoard/Frame1vs1/LblHeroNameAlly"));
			Assert.Equal(Text("ScoreBoard/Frame1vs1/LblHeroNameEnemy"), Text("EnemyPos1/PvPEnemyInfo(Clone)/LabelName"));
			Assert.Equal(1, Received(GameServer.Server.PvP, "REQ_PvP_EnterRoom"));
			// the clock stands past the start, counting down the match's 3:00
			EngineLoop.RunFor(5f);
			Assert.Matches(@"^2:5\d$", Text("ScoreBoard/LblTime"));

			WalkUpAndFight(() => UICamera.Find("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Confirm") != null);
		}

		/// <summary>
		/// A ranked 1v1 match is fought out: the sides start apart; the player walks up to the
		/// stand-in opponent, and within reach each hits the other on the server's clock (the
		/// server's hits set the HP bars); the one that walked in strikes first and, with the same
		/// stats, wins. The result screen shows the win, its record and rank points and the retry
		/// offer; going out returns to the town's PvP lobby with the new record and grade points
		/// (Table_PVP_INFO play and win), and the ranking lists the hero with its points.
		/// </summary>
		[Fact]
		public void Ranked_match_is_won_by_walking_up_to_the_opponent_and_goes_back_to_the_lobby()
		{
			EnterTown(true);
			OpenPvPLobby();

			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnRankOneToOne");
			const string enemyHp = "DungeonPanel(Clone)/GameUIManger/EnemyPos1/PvPEnemyInfo(Clone)/HPGauge/LabelHP";
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is PvPState_Running && UICamera.Find(enemyHp) != null);
			Assert.Equal("120/120", Text(enemyHp));
			EngineLoop.RunFor(1f);
			Assert.Equal("120/120", Text(enemyHp));

			WalkUpAndFight(() => UICamera.Find("PvPResultPanel(Clone)/AllTime/LblAllTimeRec") != null);
			Assert.Equal("result_victory_001", UICamera.Find("PvPResultPanel(Clone)/SprResult").GetComponent<UISprite>().spriteName);
			Assert.Equal("1W 0L", Text("PvPResultPanel(Clone)/AllTime/LblAllTimeRec"));
			Assert.Equal("20 pts", Text("PvPResultPanel(Clone)/LblPoint"));
			Assert.NotNull(UICamera.Find("PvPResultPanel(Clone)/BtnRetry"));

			// The result's game state runs a frame after its screen opens.
			EngineLoop.RunFrames(2);
			Click("PvPResultPanel(Clone)/BtnGoOut");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/LabelRecode") != null && Idle());
			Assert.Equal("1v1 1W 0L", Text("PvPLobbyPanel(Clone)/InfoFrame/LabelRecodeOneToOne"));
			Assert.Equal("11/100", Text("PvPLobbyPanel(Clone)/InfoFrame/ProgressGauge/LabelGauge"));
			Assert.Equal(1, Received(GameServer.Server.PvP, "REQ_PvP_OutRoom"));
			StartTests.RunUntil(() => Text("PvPLobbyPanel(Clone)/RankFrame/LabelRange").Length > 0);
			Assert.Equal("Alice", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelName"));
			Assert.Equal("20 pts", Text("PvPLobbyPanel(Clone)/RankFrame/ScrollView/WrapContent/Item1/LabelPoint"));
		}

		// The hero walks up to the 1:1 opponent (the enemy's HP bar takes the first hit), and the
		// fight goes on until done; the frames keep to the wall clock, as the host's do in PvP, whose
		// fight the server works out on it (a hit a second).
		static void WalkUpAndFight(System.Func<bool> done)
		{
			const string enemyHp = "DungeonPanel(Clone)/GameUIManger/EnemyPos1/PvPEnemyInfo(Clone)/HPGauge/LabelHP";
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			Input.HostSetKey(KeyCode.UpArrow, true);
			for (bool walking = true; !done(); )
			{
				Assert.True(clock.Elapsed.TotalSeconds < 60, "the fight didn't end");
				Assert.Empty(EngineLoop.Exceptions);
				EngineLoop.RunFrame();
				System.Threading.Thread.Sleep((int)(EngineLoop.FrameDelta * 1000));
				if (walking && (UICamera.Find(enemyHp) == null || Text(enemyHp) != "120/120"))
					Input.HostSetKey(KeyCode.UpArrow, walking = false);
			}
			Input.HostSetKey(KeyCode.UpArrow, false);
		}

		/// <summary>
		/// The ranked match's own refusal: a ranked match without a PvP ticket is not asked for; the lobby offers
		/// to play for gems instead.
		/// </summary>
		[Fact]
		public void Ranked_match_without_a_ticket_offers_gems_instead()
		{
			EnterTown(true, hero => hero.PvPEnterPoint = 0);
			OpenPvPLobby();

			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnRankOneToOne");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/PricePopup") != null);
			Assert.Equal("Play", Text("AlertPopupPanel(Clone)/Btn_Confirm/Lb_Confirm"));
			Assert.Equal(0, Received(GameServer.Server.Battle, "REQ_PvP1_Matching"));
		}

		// A second player's client on the Battle link (the game's own proxy and stub, as a second
		// example joins), logged in with a hero of its own.
		static BATTLE_C2S.Proxy SecondPlayer(string name, out Nettention.Proud.NetClient net)
		{
			long accountIndex, credential;
			return SecondPlayer(name, null, new BATTLE_S2C.Stub(), out net, out accountIndex, out credential);
		}

		static BATTLE_C2S.Proxy SecondPlayer(string name, System.Action<GameServer.Hero> seed, BATTLE_S2C.Stub stub, out Nettention.Proud.NetClient net, out long accountIndex, out long credential)
		{
			lock (GameServer.Server.Sync)
			{
				GameServer.Account account = GameServer.Server.State.CreateAccount(name, "pw", "device2");
				account.Credential = credential = GameServer.Server.State.NewCredential();
				accountIndex = account.Index;
				GameServer.Hero hero = GameServer.Server.State.CreateHero(account, name, (int)eREQUIREMENT_CLASS.THIEF, 1);
				account.SelectedHero = hero.Index;
				if (seed != null)
					seed(hero);
			}
			BATTLE_C2S.Proxy proxy = new BATTLE_C2S.Proxy();
			net = Join(proxy, stub, GameServer.Server.BattlePort);
			proxy.REQ_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, accountIndex, credential);
			return proxy;
		}

		// A link of the second player's client to one of the server's services.
		static Nettention.Proud.NetClient Join(Nettention.Proud.RmiProxy proxy, Nettention.Proud.RmiStub stub, ushort port)
		{
			Nettention.Proud.NetClient client = new Nettention.Proud.NetClient();
			client.AttachProxy(proxy);
			client.AttachStub(stub);
			bool joined = false;
			client.JoinServerCompleteHandler = (info, reply) => joined = info.errorType == Nettention.Proud.ErrorType.ErrorType_Ok;
			Assert.True(client.Connect(new Nettention.Proud.NetConnectionParam { serverIP = "127.0.0.1", serverPort = port }));
			StartTests.RunUntil(() => { client.FrameMove(); return joined; });
			return client;
		}

		// The first raid's conditions: both of episode 1's chapters cleared and raid tickets.
		static void RaidReady(GameServer.Hero hero)
		{
			hero.Chapters[100101] = 3;
			hero.Chapters[100102] = 3;
			hero.ItemInventory[0] = new CItemInfo { m_index = 0, m_templateID = 5002, m_count = 3 };
		}

		/// <summary>
		/// The lobby's 3v3 room button makes a room (title, private) and enters it; a second
		/// player enters it and readies, which the room shows in the second slot; the maker's ready
		/// starts the room's matching on the server, which matches the room (with a stand-in on the
		/// other side); both move to the PvP server (the second loading after the first, whose screen
		/// shows it in one ally panel, no empty one) and the match starts on its clock, the room
		/// keeping their seats for their way back. A 1v1 match played before leaves no hero of its own
		/// in the 3v3 match's panels. Alice walks up to the stand-in and Bob joins her: they bring it
		/// down (a battle point), and when the clock (set short) ends their side wins by the points.
		/// </summary>
		[Fact]
		public void Team_room_is_made_joined_readied_and_its_match_started()
		{
			FriendlyMatchToItsResult();
			Click("Panel_NGUI2/AlertPopupPanel(Clone)/Btn_Cancel");
			StartTests.RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/LabelRecode") != null && Idle());
			Click("PvPLobbyPanel(Clone)/InfoFrame/BtnCreateRoomThreeToThree");
			StartTests.RunUntil(() => UICamera.Find("PvPMakeRoomPopup(Clone)/BtnMakeRoom") != null);
			Assert.True(UICamera.Type("PvPMakeRoomPopup(Clone)/InputRoomName", "Alice's room"));
			Click("PvPMakeRoomPopup(Clone)/CheckBg");
			Click("PvPMakeRoomPopup(Clone)/BtnMakeRoom");
			StartTests.RunUntil(() => UICamera.Find("PvPRoomPanel(Clone)/Slots/Slot1/NameTag/LblPlayer") != null && Idle());
			Assert.Equal("No.1   Alice's room", Text("PvPRoomPanel(Clone)/LblTitle"));
			Assert.Equal("LV.1 Alice", Text("PvPRoomPanel(Clone)/Slots/Slot1/NameTag/LblPlayer"));
			Assert.NotNull(UICamera.Find("PvPRoomPanel(Clone)/CheckBox/SprOpenRoomChk"));
			StartTests.RunUntil(() => Text("PvPRoomPanel(Clone)/BtnReady/LblReadyBtn").Length > 0);
			Assert.Equal("Ready", Text("PvPRoomPanel(Clone)/BtnReady/LblReadyBtn"));

			Nettention.Proud.NetClient net;
			long account, credential;
			int match = 0;
			BATTLE_S2C.Stub bobStub = new BATTLE_S2C.Stub();
			bobStub.NOTI_PvP3_MatchingResult = (remote, ctx, result, addr, room, faction, opponents) => { match = room; return true; };
			BATTLE_C2S.Proxy bob = SecondPlayer("Bob", null, bobStub, out net, out account, out credential);
			bob.REQ_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 1, false, false);
			StartTests.RunUntil(() => { net.FrameMove(); return UICamera.Find("PvPRoomPanel(Clone)/Slots/Slot2/NameTag/LblPlayer") != null; });
			Assert.Equal("LV.1 Bob", Text("PvPRoomPanel(Clone)/Slots/Slot2/NameTag/LblPlayer"));
			bob.REQ_PvP3_WaitingRoomReady(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, true);
			StartTests.RunUntil(() => { net.FrameMove(); return UICamera.Find("PvPRoomPanel(Clone)/Slots/Slot2/SprReady") != null; });

			Click("PvPRoomPanel(Clone)/BtnReady");
			StartTests.RunUntil(() => { net.FrameMove(); return Received(GameServer.Server.Battle, "REQ_PvP3_WaitingRoomReady") == 2 && Idle(); });
			lock (GameServer.Server.Sync)
				Assert.True(GameServer.Server.State.WaitingRooms[1].Matching);

			StartTests.RunUntil(() => { net.FrameMove(); return match != 0; });
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is PvPState_Running && UICamera.Find("EnemyPos1/PvPEnemyInfo(Clone)/LabelName") != null);
			PvP_C2S.Proxy pvp = new PvP_C2S.Proxy();
			Nettention.Proud.NetClient pvpNet = Join(pvp, new PvP_S2C.Stub(), GameServer.Server.PvPPort);
			pvp.REQ_PvP_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, account, credential);
			pvp.REQ_PvP_EnterRoom(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, match);
			lock (GameServer.Server.Sync)
				GameServer.Server.PvP.PlayTimeSeconds = 25;
			pvp.REQ_PvP_EndLoading(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
			StartTests.RunUntil(() => { pvpNet.FrameMove(); return GameStateManager.Instance.GetCurrentState() is PvPState_Running
				&& UICamera.Find("EnemyPos1/PvPEnemyInfo(Clone)/LabelName") != null && UICamera.Find("ScoreBoard/Frame3vs3") != null; });
			StartTests.RunUntil(() => UICamera.Find("AllyPos1/RaidPlayerInfo(Clone)/LabelName") != null);
			EngineLoop.RunFor(1f);
			Assert.Equal("Bob", Text("AllyPos1/RaidPlayerInfo(Clone)/LabelName"));
			Assert.Null(UICamera.Find("AllyPos2/RaidPlayerInfo(Clone)"));
			Assert.StartsWith("Sparring", Text("EnemyPos1/PvPEnemyInfo(Clone)/LabelName"));
			Assert.Null(UICamera.Find("EnemyPos2/PvPEnemyInfo(Clone)"));
			Assert.Empty(EngineLoop.Exceptions);
			Assert.Null(UICamera.Find("ScoreBoard/Frame1vs1"));
			// the clock stands past the start, counting down the short match
			EngineLoop.RunFor(4f);
			Assert.Matches(@"^0:2[01]$", Text("ScoreBoard/LblTime"));
			Assert.Equal(3, Received(GameServer.Server.PvP, "REQ_PvP_EnterRoom"));
			lock (GameServer.Server.Sync)
				Assert.Equal(2, GameServer.Server.State.WaitingRooms[1].Count);

			WalkUpAndFight(() => Text("EnemyPos1/PvPEnemyInfo(Clone)/HPGauge/LabelHP") != "120/120");
			pvp.REQ_PvP_HeroMove(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, true, new Vector3(1f, 0f, 2f), new Vector3(1f, 0f, 2f), Vector3.zero, Vector3.zero);
			WalkUpAndFight(() => UICamera.Find("PvPResultPanel(Clone)/LblPoint") != null);
			Assert.Equal("result_victory_001", UICamera.Find("PvPResultPanel(Clone)/SprResult").GetComponent<UISprite>().spriteName);
			Assert.Equal("20 pts", Text("PvPResultPanel(Clone)/LblPoint"));
			pvpNet.Disconnect();
			net.Disconnect();
		}

		/// <summary>
		/// The raid button asks the raid groups; the list shows both shipped groups and the
		/// first one's boss, recommended power, entry levels, cost and its normal tab; the code's
		/// own refusal: a hero who hasn't cleared the raid's episode is told so and no room list is
		/// asked.
		/// </summary>
		[Fact]
		public void Raid_list_shows_the_groups_and_refuses_an_uncleared_episode()
		{
			EnterTown(true);
			OpenChallengeMenu();
			Click("ChallengeMapPanel(Clone)/Raid/Btn");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectBefore/FrameLeft/ScrollView/WrapContent/RaidEnterTab(Clone)2/LabelName") != null);
			Assert.Equal("Orc Warlord's Keep", Text("RaidEnterPanel/RaidSelectBefore/FrameLeft/ScrollView/WrapContent/RaidEnterTab(Clone)1/LabelName"));
			Assert.Equal("Frozen Halls", Text("RaidEnterPanel/RaidSelectBefore/FrameLeft/ScrollView/WrapContent/RaidEnterTab(Clone)2/LabelName"));
			Assert.Equal("Orc Warlord", Text("RaidEnterPanel/RaidSelectBefore/RaidInfo/Left/LabelBossName"));
			Assert.Equal("100", Text("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/LabelRecommendATK"));
			Assert.Equal("Level 1 ~ 99", Text("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/LabelEntranceLevel"));
			Assert.Equal("x5", Text("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/LabelTicketActionPoint"));
			Assert.Equal("Normal", Text("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/TabNormal/Active/Label"));

			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelectDisabled");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
			Assert.Equal("Clear Episode 1 to enter this raid.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(0, Received(GameServer.Server.Battle, "REQ_RaidRoomList"));
		}

		/// <summary>
		/// A hero who cleared the raid's episode but holds no raid ticket is told so (10252),
		/// once, on accepting another's raid invite (its OK leaves the raid screen) and on Select;
		/// the shop's etc tab sells three for 500 gold, and with them Select enters the invited room.
		/// </summary>
		[Fact]
		public void Raid_needs_a_ticket_which_the_shop_sells()
		{
			GameServer.Hero me = EnterTown(true, h => { h.Chapters[100101] = 3; h.Chapters[100102] = 3; });
			SocialJobTests.InviteToRaid(me, SocialJobTests.Other("Bert"));
			TownRun.ClickUntil("InviteNotiPopup(Clone)/FrameNoti/Btn_Accept", "AlertPopupPanel(Clone)/BasicPopup/Lb_Text", "You need a raid ticket.");
			Click("AlertPopupPanel(Clone)/Btn_Center");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)") == null);
			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
			Assert.Equal("You need a raid ticket.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(0, Received(GameServer.Server.Battle, "REQ_RaidRoomList"));
			Click("AlertPopupPanel(Clone)/Btn_Center");

			TownRun.ClickUntil("ChallengeMapPanel(Clone)/BtnShop", "ShopPanel(Clone)/ScrollViewPackage/WrapContent/Row0/Lb_Name", "Starter package");
			TownRun.Click("ShopPanel(Clone)/ShopTabs/TabEtc/TabShop(Clone)");
			StartTests.RunUntil(() => TownRun.Text("ShopPanel(Clone)/ScrollViewEtc/WrapContent/Row3/Lb_Name") == "3 raid tickets");
			TownRun.Click("ShopPanel(Clone)/ScrollViewEtc/WrapContent/Row3/ShopButton/Btn_Buy");
			TownRun.ClickUntil("ShopBuyItemPopup(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "9,500");
			Assert.Equal(3, VData.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(5002));
			StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
			Click("TownMainPanel(Clone)/WindowMode/btn_back");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect") != null);
			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomPanel(Clone)/Lb_RoomName") != null);
			Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_RaidRoomList"));
		}

		/// <summary>
		/// A hero who cleared the raid's episode and holds a raid ticket selects the raid, gets
		/// its (empty) room list, makes a private room on the popup; the client moves to the Raid
		/// server and shows the room with the hero's stats. A second player (its own client's
		/// Battle and Raid links) is refused the private room; once the maker opens it, the second
		/// player enters and readies, which the room shows, and the maker's start runs the raid.
		/// </summary>
		[Fact]
		public void Raid_room_is_made_joined_readied_and_started_on_the_raid_server()
		{
			EnterTown(true, RaidReady);
			OpenRaidList();
			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom") != null);
			Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_RaidRoomList"));

			Click("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomCreatePanel(Clone)/Btn_Create") != null);
			Assert.True(UICamera.Type("RaidRoomCreatePanel(Clone)/Input_RoomName", "Alice's raid"));
			Click("RaidRoomCreatePanel(Clone)/CheckBox");
			Click("RaidRoomCreatePanel(Clone)/Btn_Create");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomPanel(Clone)/RaidPlayerStatPanel(Clone)/LeftParent/Slot/Stat/NameTag/LblPlayer") != null && Idle());
			Assert.Equal("1.Alice's raid", Text("RaidRoomPanel(Clone)/Lb_RoomName"));
			Assert.Equal("Start", Text("RaidRoomPanel(Clone)/ButtonStart/Lb_Start"));
			Assert.Equal("LV.1 Alice", Text("RaidRoomPanel(Clone)/RaidPlayerStatPanel(Clone)/LeftParent/Slot/Stat/NameTag/LblPlayer"));
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_EnterRoom"));

			Nettention.Proud.NetClient net, raidNet;
			long account, credential;
			QuavaRen.RaidSelectRoomEnterResult answer = QuavaRen.RaidSelectRoomEnterResult.OK;
			int answers = 0;
			BATTLE_S2C.Stub bobStub = new BATTLE_S2C.Stub();
			bobStub.RES_RaidSelectRoomEnter = (remote, ctx, result, addr, room) => { answer = result; answers++; return true; };
			BATTLE_C2S.Proxy bob = SecondPlayer("Bob", RaidReady, bobStub, out net, out account, out credential);
			bob.REQ_RaidSelectRoomEnter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 1, 0, 0);
			StartTests.RunUntil(() => { net.FrameMove(); return answers == 1; });
			Assert.Equal(QuavaRen.RaidSelectRoomEnterResult.SECRET_ROOM, answer);

			Click("RaidRoomPanel(Clone)/PrivateCheck");
			StartTests.RunUntil(() => { lock (GameServer.Server.Sync) return !GameServer.Server.State.RaidRooms[1].Secret; });
			bob.REQ_RaidSelectRoomEnter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 1, 0, 0);
			StartTests.RunUntil(() => { net.FrameMove(); return answers == 2; });
			Assert.Equal(QuavaRen.RaidSelectRoomEnterResult.OK, answer);
			RAID_C2S.Proxy raid = new RAID_C2S.Proxy();
			raidNet = Join(raid, new RAID_S2C.Stub(), GameServer.Server.RaidPort);
			raid.REQ_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, account, credential);
			raid.REQ_EnterRoom(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 1);
			raid.REQ_RaidReady(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
			StartTests.RunUntil(() => { raidNet.FrameMove(); return UICamera.Find("RaidRoomPanel(Clone)/Slot2/GoReady") != null; });

			Click("RaidRoomPanel(Clone)/ButtonStart");
			StartTests.RunUntil(() => { raidNet.FrameMove(); return GameStateManager.Instance.GetCurrentState() is RaidState_Running
				&& UICamera.Find("DungeonPanel(Clone)/GameUIManger/StageName/LabelStageName") != null && Text("DungeonPanel(Clone)/GameUIManger/StageName/LabelStageName").Length > 0; });
			Assert.Equal("Orc Warlord's Keep Normal", Text("DungeonPanel(Clone)/GameUIManger/StageName/LabelStageName"));
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_RaidStart"));
			raidNet.Disconnect();
			net.Disconnect();
		}

		// The raid's screens from the town's challenge button to a room of one for the raid on the
		// list's tab, started by its owner; the first sector's monsters come.
		// The challenge menu's raid button: the raid list with the first raid's select button.
		static void OpenRaidList()
		{
			OpenChallengeMenu();
			Click("ChallengeMapPanel(Clone)/Raid/Btn");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect") != null);
		}

		static void StartRaidAlone(int tab, int monsters)
		{
			OpenRaidList();
			Click("RaidEnterPanel/RaidSelectBefore/FrameLeft/ScrollView/WrapContent/RaidEnterTab(Clone)" + tab);
			EngineLoop.RunFrames(2);
			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom") != null);
			Click("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomCreatePanel(Clone)/Btn_Create") != null);
			Click("RaidRoomCreatePanel(Clone)/Btn_Create");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomPanel(Clone)/ButtonStart") != null && Idle());
			Click("RaidRoomPanel(Clone)/ButtonStart");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is RaidState_Running
				&& UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Length == monsters);
		}

		static int LivingMonsters()
		{
			int count = 0;
			foreach (MonsterUnit unit in UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)))
				if (!unit.IsDied())
					count++;
			return count;
		}

		// The raid sector's end wall has opened (its door).
		static bool SectorDoorOpen(int sector)
		{
			foreach (SectorInfo wall in UnityEngine.Object.FindObjectsOfType(typeof(SectorInfo)))
				if (wall.index == sector && !wall.type)
					return wall.trigger;
			return false;
		}

		/// <summary>
		/// The raid started by its owner alone is fought on the Raid server: the first
		/// sector's three monsters come to the party standing at its start and fall, dropping
		/// their gold, and the sector's door opens; the party walks on (the arrow key) into the boss's sector, the boss comes
		/// and falls; the result shows the raid's EXP and gold (given on the server) and its
		/// return button takes the hero out of the raid and back to the town.
		/// </summary>
		[Fact]
		public void Raid_is_fought_to_its_clear_and_leaving_returns_to_town()
		{
			GameServer.Hero hero = EnterTown(true, RaidReady);
			long gold;
			lock (GameServer.Server.Sync)
				gold = hero.Gold;
			StartRaidAlone(1, 3);
			Assert.False(SectorDoorOpen(0));
			StartTests.RunUntil(() => LivingMonsters() == 0 && SectorDoorOpen(0) && Text("DungeonPanel(Clone)/GameUIManger/Gold/LabelGold") != "0");
			Assert.NotEqual("120 / 120", Text("DungeonPanel(Clone)/GameUIManger/PlayerInfo/label_hp"));

			Input.HostSetKey(KeyCode.UpArrow, true);
			StartTests.RunUntil(() => System.Array.Exists(UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)), u => ((MonsterUnit)u).MobStatus.IsBossObject()));
			Input.HostSetKey(KeyCode.UpArrow, false);
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is RaidState_ResultSucceed
				&& UICamera.Find("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town") != null && VictoryStateManager.Instance.IsCompleteEffect);
			Assert.Equal("100 EXP", Text("VictoryPanel(Clone)/Basic/RecordFrame/Exp/LabelValue"));
			Assert.Equal("Return", Text("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town/Label"));
			lock (GameServer.Server.Sync)
			{
				Assert.Equal(100, hero.Exp);
				Assert.Equal((gold + int.Parse(Text("VictoryPanel(Clone)/Basic/RecordFrame/Gold/LabelValue"))).ToString(), hero.Gold.ToString());
			}

			EngineLoop.RunFrames(2);
			Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is TownState_Running && Idle());
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_RaidExit"));
		}

		/// <summary>
		/// The raid's failed end: the list's second tab selects the harder raid (Frozen Halls); its boss
		/// comes to the new hero standing at the start and fells it; the party all down, its revive
		/// is refused (ALL_DEAD, no gems taken) and the raid ends failed with no reward: the defeat
		/// popup's confirm button takes the hero out of the raid and back to the town.
		/// </summary>
		[Fact]
		public void Raid_party_felled_ends_failed_and_returns_to_town()
		{
			GameServer.Hero hero = EnterTown(true, RaidReady);
			StartRaidAlone(2, 1);
			// The fallen hero's revive goes to the Raid server, which refuses it: no one is left standing.
			StartTests.RunUntil(() => UICamera.Find("DefeatPopUp(Clone)/BtnRevive") != null);
			Click("DefeatPopUp(Clone)/BtnRevive");
			StartTests.RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
			Assert.Equal(TableHelper.GetText(2108), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_Revival"));
			Click("AlertPopupPanel(Clone)/Btn_Center");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is RaidState_ResultFalied
				&& UICamera.Find("DefeatPopUp(Clone)/BtnConfirm") != null);
			Assert.Equal("Defeated", Text("DefeatPopUp(Clone)/FailedCtrl/Desc"));
			Assert.Null(UICamera.Find("DefeatPopUp(Clone)/BtnRevive"));
			lock (GameServer.Server.Sync)
				Assert.Equal(0, hero.Exp);

			Click("DefeatPopUp(Clone)/BtnConfirm");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is TownState_Running && Idle());
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_RaidExit"));
			lock (GameServer.Server.Sync)
				Assert.Equal(100, hero.Cash);
		}

		/// <summary>
		/// The room list shows an open room another player made (its number and title); its
		/// line selected, the list's enter button takes the hero into that room.
		/// </summary>
		[Fact]
		public void Raid_room_list_shows_another_players_open_room_and_enters_it()
		{
			EnterTown(true, RaidReady);
			Nettention.Proud.NetClient net;
			long account, credential;
			BATTLE_C2S.Proxy bob = SecondPlayer("Bob", RaidReady, new BATTLE_S2C.Stub(), out net, out account, out credential);
			bob.REQ_RaidMakeRoom(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 100, "Bob's raid", false);
			StartTests.RunUntil(() => { net.FrameMove(); lock (GameServer.Server.Sync) return GameServer.Server.State.RaidRooms.Count == 1; });

			OpenRaidList();
			Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
			StartTests.RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectAfter/RaidRoomList/ScrollView/Wrap/Line1/Title") != null && Text("RaidEnterPanel/RaidSelectAfter/RaidRoomList/ScrollView/Wrap/Line1/Title").Length > 0);
			Assert.Equal("1.Bob's raid", Text("RaidEnterPanel/RaidSelectAfter/RaidRoomList/ScrollView/Wrap/Line1/Title"));
			Click("RaidEnterPanel/RaidSelectAfter/RaidRoomList/ScrollView/Wrap/Line1");
			Click("RaidEnterPanel/RaidSelectAfter/BtnEnterRoom");
			StartTests.RunUntil(() => UICamera.Find("RaidRoomPanel(Clone)/Lb_RoomName") != null && Idle());
			Assert.Equal("1.Bob's raid", Text("RaidRoomPanel(Clone)/Lb_RoomName"));
			Assert.Equal(1, Received(GameServer.Server.Raid, "REQ_EnterRoom"));
			net.Disconnect();
		}
	}
}
