using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The scenario chapters from the program's start: the journey into the
	/// town, then the town's LeftPopup/Adventure, the world map, the chapter map, the chapter panel
	/// and its Enter, the fight in the DungeonScene and the result, each by the player's taps and
	/// keys against the server stand-in.
	/// </summary>
	[Collection("Engine")]
	public class DungeonTests : IDisposable
	{
		const int Episode = 1001;
		const int Chapter = 100101;

		readonly JourneyTests m_Run = new JourneyTests();

		public void Dispose()
		{
			Input.HostSetKey(KeyCode.UpArrow, false);
			m_Run.Dispose();
		}

		static T Server<T>(Func<T> read)
		{
			lock (GameServer.Server.Sync)
				return read();
		}

		static GameServer.Hero Hero
		{
			get { return Server(() => GameServer.Server.State.FindHero(VData.Instance.Player.index)); }
		}

		static void Click(string path)
		{
			Assert.True(UICamera.Click(path), "can't click " + path);
		}

		static UILabel Label(string path)
		{
			GameObject go = UICamera.Find(path);
			Assert.True(go != null, "no " + path);
			return go.GetComponent<UILabel>();
		}

		static bool Shown(string path)
		{
			GameObject go = UICamera.Find(path);
			return go != null && go.activeInHierarchy;
		}

		// the title, a tap to start, a new hero on the name popup (a swordman, or the class picked by its
		// button on the character select once it shows; without a name, that class's hero made before),
		// and the town with its UI running (with the hero's earlier progress on the server, when given), a new
		// hero's entry popups closed
		static void EnterTown(Action<GameServer.Hero> progress = null, eREQUIREMENT_CLASS pClass = eREQUIREMENT_CLASS.SWORDMAN, string name = "Alice")
		{
			JourneyTests.EnterCharacterSelect();
			string button = "Left/Class_" + pClass.ToString()[0] + pClass.ToString().Substring(1).ToLower();
			if (pClass != eREQUIREMENT_CLASS.SWORDMAN)
				Click(button);
			StartTests.RunUntil(() => Shown(button + "/Tex_SelectOn"));
			if (name != null)
				JourneyTests.CreateHero(name);
			StartTests.RunUntil(() => VData.Instance.UserData.IsHasHero(pClass) && !UIManager.getinstance.IsNetworkBlock);
			if (progress != null)
				Progress(progress);
			Click("Center/Btn_Center");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && NetworkManager.Instance.LoadEpisode == -1
				&& UICamera.Find("TownSubPanel(Clone)/LeftPopup/Adventure") != null);
			if (name != null)
				ProgressJobTests.EntryPopupsUntil(null);
			EngineLoop.RunFrames(10);
		}

		// Adventure opens the world map; the open episode opens its chapter map
		internal static void OpenChapterMap()
		{
			Click("TownSubPanel(Clone)/LeftPopup/Adventure");
			StartTests.RunUntil(() => Shown("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0"));
			Click("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0");
			StartTests.RunUntil(() => Shown("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_1"));
			EngineLoop.RunFrames(10);
		}

		// A chapter's flag opens its panel
		internal static void OpenChapter(int number)
		{
			Click("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_" + number);
			StartTests.RunUntil(() => Shown("ChapterPanel(Clone)/BtnCombat"));
		}

		// Enter loads the DungeonScene, the avatar and the HUD
		internal static void EnterDungeon()
		{
			Click("ChapterPanel(Clone)/BtnCombat");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is DungeonState_Running && GameUnitManager.Instance.Avatar != null
				&& GameStateManager.Instance.Loading == null && GameUIManger.IsValid());
			EngineLoop.RunFrames(10);
		}

		// the hero on the server as the player's earlier play left it (set before the town loads it)
		static void Progress(Action<GameServer.Hero> change)
		{
			lock (GameServer.Server.Sync)
				change(GameServer.Server.State.FindHero(VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index));
		}

		/// <summary>
		/// Adventure opens the world map on the scenario's page: the shipped episode is the
		/// current one, the next is locked and its button opens nothing.
		/// </summary>
		[Fact]
		public void The_world_map_shows_the_open_episode_and_the_next_locked()
		{
			EnterTown();
			Click("TownSubPanel(Clone)/LeftPopup/Adventure");
			StartTests.RunUntil(() => Shown("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0"));

			const string page = "WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/";
			Assert.Equal("EP1\nEpisode 1", Label(page + "WBtn_0/LblName").text);
			Assert.True(Shown(page + "WBtn_0/GoCurrent"));
			Assert.False(Shown(page + "WBtn_0/GoLock"));
			Assert.Equal("EP2\nEpisode 2", Label(page + "WBtn_1/LblName").text);
			Assert.True(Shown(page + "WBtn_1/GoLock"));
			Assert.Equal("World Map", Label("TownMainPanel(Clone)/WindowMode/Lb_Title").text);

			Click(page + "WBtn_1");
			EngineLoop.RunFrames(10);
			Assert.Null(UICamera.Find("ChaptermapPanel(Clone)"));
		}

		/// <summary>
		/// The episode's chapter map shows its two chapters with the stars won; with every
		/// chapter cleared on three stars the full-star reward opens and its gems come in once.
		/// </summary>
		[Fact]
		public void The_chapter_map_shows_the_stars_and_gives_the_full_star_reward_once()
		{
			EnterTown(hero =>
			{
				hero.OpenEpisodes.Add(Episode);
				hero.Chapters[Chapter] = 3;
				hero.Chapters[100102] = 3;
			});
			long gems = VData.Instance.UserData.gem;
			OpenChapterMap();

			const string page = "ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/";
			Assert.Equal("Chapter 1", Label(page + "Chapter_1/LblStage").text);
			Assert.Equal("Chapter 2", Label(page + "Chapter_2/LblStage").text);
			Assert.False(Shown(page + "Chapter_3"));
			Assert.True(Shown(page + "Chapter_2/SprStarBg/Star_3"));
			Assert.Equal("6 / 30", Label("ChaptermapPanel(Clone)/LblStar").text);
			Assert.False(Shown("ChaptermapPanel(Clone)/Btn_Reward/GoRewardOff"));

			Click("ChaptermapPanel(Clone)/Btn_Reward");
			StartTests.RunUntil(() => Shown("ChaptermapPanel(Clone)/Btn_Reward/GoComplete"));
			Assert.Equal(gems + 50, VData.Instance.UserData.gem);
			Assert.Equal(gems + 50, Server(() => Hero.Cash));
			Assert.True(Shown("ChaptermapPanel(Clone)/Btn_Reward/GoRewardOff"));
		}

		/// <summary>
		/// A chapter's flag opens its panel (titles, power against the recommended, the first
		/// clear's rewards, the monsters, the enter cost); Enter spends the AP on the server and in the HUD and loads the dungeon with the
		/// avatar.
		/// </summary>
		[Fact]
		public void Entering_a_chapter_spends_its_action_points_and_loads_the_dungeon()
		{
			EnterTown();
			int before = VData.Instance.Player.actionPoint;
			OpenChapterMap();
			OpenChapter(1);

			Assert.Equal("Episode 1 Chapter 1", Label("ChapterPanel(Clone)/LabelTitle").text);
			Assert.Equal("Recommended attack", Label("ChapterPanel(Clone)/Power/Power_0/LabelTitle").text);
			Assert.Equal("50", Label("ChapterPanel(Clone)/Power/Power_0/LabelValue").text);
			Assert.Equal("500", Label("ChapterPanel(Clone)/FirstClear/Offset_1/IconSlot(Clone)/LabelCount").text);
			Assert.Equal("3", Label("ChapterPanel(Clone)/FirstClear/Offset_2/IconSlot(Clone)/LabelCount").text);
			Assert.Equal(2, UICamera.Find("ChapterPanel(Clone)/Monster/ScrollView").GetComponentsInChildren<ChapterMonsterSlot>().Length);
			Assert.Equal("x1", Label("ChapterPanel(Clone)/BtnCombat/LabelEnterKeyCount").text);
			Assert.False(Shown("ChapterPanel(Clone)/BtnCombat/SpriteOff"));

			EnterDungeon();
			TalkThrough();
			Assert.Equal(before - 1, Server(() => Hero.ActionPoint));
			Assert.Equal(before - 1, VData.Instance.Player.actionPoint);
			Assert.Equal(Chapter, VData.Instance.Dungeon.chapterIdx);
			Assert.Equal("DungeonScene", SceneManager.GetActiveScene().name);
			Assert.Equal("Episode 1 Chapter 1", Label("DungeonPanel(Clone)/GameUIManger/StageName/LabelStageName").text);
		}

		/// <summary>
		/// The chapter's refusal: with fewer action points than the chapter costs, Enter asks to go to the
		/// shop (90028) and nothing is sent.
		/// </summary>
		[Fact]
		public void Too_few_action_points_are_refused_on_the_chapter_panel()
		{
			EnterTown(hero => hero.ActionPoint = 0);
			OpenChapterMap();
			OpenChapter(1);

			Click("ChapterPanel(Clone)/BtnCombat");
			StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(TableHelper.GetText(90028), Label("AlertPopupPanel(Clone)/BasicPopup/Lb_Text").text);
			Assert.Equal(0, Server(() => GameServer.Server.Battle.Received.FindAll(n => n == "REQ_EnterSingleChapter").Count));
			Assert.IsType<TownState_Running>(GameStateManager.Instance.GetCurrentState());
		}

		/// <summary>
		/// Walking out of the sector's start box starts the sector: its spawn group brings two
		/// monster kinds and the chapter's timer runs on the HUD.
		/// </summary>
		// The chapter's quest talk, line by line with Next, until the window closes
		internal static void TalkThrough()
		{
			StartTests.RunUntil(() => Shown("TalkWindow(Clone)/NextBtn"));
			while (UICamera.Find("TalkWindow(Clone)") != null)
			{
				if (Shown("TalkWindow(Clone)/NextBtn"))
					Click("TalkWindow(Clone)/NextBtn");
				EngineLoop.RunFrame();
			}
			StartTests.RunUntil(() => Shown("DungeonPanel(Clone)/GameUIManger/Btn_Auto"));
		}

		[Fact]
		public void Leaving_the_start_box_spawns_the_sector_and_starts_the_timer()
		{
			EnterTown();
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			TalkThrough();
			Assert.Equal("00:00", Label("DungeonPanel(Clone)/GameUIManger/ScenarioTime/LabelTimeScenario").text);
			Assert.Equal("120 / 120", Label("DungeonPanel(Clone)/GameUIManger/PlayerInfo/label_hp").text);

			Input.HostSetKey(KeyCode.UpArrow, true);
			StartTests.RunUntil(() => UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Length == 3);
			Input.HostSetKey(KeyCode.UpArrow, false);
			EngineLoop.RunFor(2.5f);

			MonsterUnit[] monsters = UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Cast<MonsterUnit>().ToArray();
			Assert.Equal(new[] { 100001, 100002 }, monsters.Select(m => m.MobStatus.TableInfo.index).Distinct().OrderBy(i => i));
			Assert.NotEqual("00:00", Label("DungeonPanel(Clone)/GameUIManger/ScenarioTime/LabelTimeScenario").text);
		}

		const string Hud = "DungeonPanel(Clone)/GameUIManger/";

		// a key down for one frame, as the player's keyboard
		internal static void Key(KeyCode key)
		{
			Input.HostSetKey(key, true);
			EngineLoop.RunFrame();
			Input.HostSetKey(key, false);
		}

		static MonsterUnit[] Monsters()
		{
			return UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Cast<MonsterUnit>().ToArray();
		}

		// The walk out of the start box brings the sector's three monsters; they can be hit once
		// their spawn is over
		static void SpawnSector()
		{
			Input.HostSetKey(KeyCode.UpArrow, true);
			StartTests.RunUntil(() => Monsters().Length == 3);
			Input.HostSetKey(KeyCode.UpArrow, false);
			EngineLoop.RunFor(1.5f);
		}

		// The attack button, pressed again as each combo ends, until the sector's monsters are dead
		static void AttackUntilCleared()
		{
			for (int i = 0; i < 200 && !GameMain.Instance.GetIschapterClear(); i++)
			{
				Click(Hud + "AttackButton");
				EngineLoop.RunFor(0.25f);
			}
			Assert.True(GameMain.Instance.GetIschapterClear(), "the sector isn't cleared");
		}

		/// <summary>
		/// In the sector, the skill key (Z) uses the weapon's skill (SP on the HUD goes down, its
		/// button's cool time counts) and its hit takes the damage the calculation gives off the
		/// monsters (the damage floats up);
		/// with auto target on, the attack button kills the rest: each monster drops its gold into
		/// the HUD's count and the cleared sector ends the chapter. A thief's skill key and swings
		/// (his weapon's own skill rows) hurt them too; brought to level 5, his second skill and,
		/// once the gauge is full, his overdrive (refused while it is short) hurt them.
		/// </summary>
		[Fact]
		public void The_skill_and_the_attacks_kill_the_sector_and_its_gold_comes_in()
		{
			EnterTown();
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			TalkThrough();
			SpawnSector();
			MonsterUnit[] monsters = Monsters();
			Assert.Equal("40 / 40", Label(Hud + "PlayerInfo/label_sp").text);

			Key(KeyCode.Z);
			StartTests.RunUntil(() => monsters.Any(m => m.Status.CurHp < m.Status.MaxHp));
			Assert.Equal("30 / 40", Label(Hud + "PlayerInfo/label_sp").text);
			// the learned skill's button shows its cool time counting down
			Assert.InRange(int.Parse(Label(Hud + "Skills/Skill_0/Button/LabelCoolTime").text), 1, 3);
			MonsterUnit hit = monsters.First(m => m.Status.CurHp < m.Status.MaxHp);
			string[] floating = UnityEngine.Object.FindObjectsOfType(typeof(UILabel)).Cast<UILabel>().Where(l => l.transform.parent.name.StartsWith("DamageFloating")).Select(l => l.text).ToArray();
			Assert.Contains((hit.Status.MaxHp - hit.Status.CurHp).ToString(), floating);
			Assert.Equal("0", Label(Hud + "Gold/LabelGold").text);

			Click(Hud + "Btn_Auto");
			Assert.Equal(TableHelper.GetText(1001), Label(Hud + "Btn_Auto/LabelPanel/LabelAutoButton").text);
			AttackUntilCleared();
			Assert.All(monsters, m => Assert.True(m.IsDied()));
			StartTests.RunUntil(() => GameUIManger.Instance.GetGold() >= 5 + 5 + 10);
			Assert.Equal(GameUIManger.Instance.GetGold().ToString(), GameUIManger.Instance.LabelGold.text);

			// a thief made on the character select (the chapter's talk, read on this device, doesn't play
			// again): his skill key and then his swings hurt the monsters
			EngineLoop.ResetWorld();
			VData.Instance.Clear();
			EnterTown(null, eREQUIREMENT_CLASS.THIEF, "Tina");
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			SpawnSector();
			monsters = Monsters();
			Key(KeyCode.Z);
			StartTests.RunUntil(() => monsters.Any(m => m.Status.CurHp < m.Status.MaxHp));
			Assert.Equal("40 / 50", Label(Hud + "PlayerInfo/label_sp").text);
			Click(Hud + "Btn_Auto");
			AttackUntilCleared();

			// by play to level 5, where all his weapon's skills are open: chapter 2 twice on auto battle;
			// back in the game (the thief of the character select) and in chapter 2 by hand, the overdrive
			// key (A) is refused while the gauge is short, his second skill (X) hurts the monsters, the
			// hits given and taken fill the gauge and the overdrive hurts them and empties it
			StartTests.RunUntil(() => Shown("LevelUpPopup(Clone)/Btn_Confirm"));
			Click("LevelUpPopup(Clone)/Btn_Confirm");
			Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_ChapterMap");
			StartTests.RunUntil(() => Shown("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_2"));
			OpenChapter(2);
			Click("ChapterPanel(Clone)/Btn_Control");
			EnterDungeon();
			StartTests.RunUntil(() => Shown("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Retry"));
			EngineLoop.RunFor(3f);
			Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Retry");
			StartTests.RunUntil(() => Server(() => Hero.Level) == 5);
			EngineLoop.ResetWorld();
			VData.Instance.Clear();
			EnterTown(null, eREQUIREMENT_CLASS.THIEF, null);
			ProgressJobTests.EntryPopupsUntil("JopChangePopup(Clone)/Btn_Close");
			Click("JopChangePopup(Clone)/Btn_Close");
			OpenChapterMap();
			OpenChapter(2);
			Click("ChapterPanel(Clone)/Btn_Control");
			EnterDungeon();
			SpawnSector();
			monsters = Monsters();
			PlayerUnit avatar = GameUnitManager.Instance.Avatar;
			string sp = Label(Hud + "PlayerInfo/label_sp").text;
			Key(KeyCode.A);
			EngineLoop.RunFor(0.5f);
			Assert.Equal(sp, Label(Hud + "PlayerInfo/label_sp").text);
			Key(KeyCode.X);
			StartTests.RunUntil(() => monsters.Any(m => m.Status.CurHp < m.Status.MaxHp));
			StartTests.RunUntil(() => UICamera.Find(Hud + "Skills/Skill_5/Button/SpriteCoolTime").GetComponent<UISprite>().fillAmount == 1f);
			int hp = monsters.Sum(m => m.Status.CurHp);
			StartTests.RunUntil(() => { Key(KeyCode.A); return avatar.OverDrivePoint == 0; });
			StartTests.RunUntil(() => monsters.Sum(m => m.Status.CurHp) < hp);
			Assert.True(Shown(Hud + "Skills/Skill_4/GoLock"));
		}

		/// <summary>
		/// With the chapter panel's control on auto battle, the hero with no input walks out
		/// of the start box, fights the sector's monsters and clears it; the cleared chapter sends
		/// REQ_ResultSingleChapter; the result shows the stars won, the play time, the EXP and the
		/// gold (the chapter's reward and what was picked up), the first-clear rewards come in and
		/// their tickets show in the reward frame; Town goes back to the town with the new gold and
		/// level, where the completed quest's talk plays.
		/// </summary>
		[Fact]
		public void The_auto_battle_clears_the_chapter_and_the_result_shows_it()
		{
			EnterTown();
			long gold = VData.Instance.Player.gold;
			OpenChapterMap();
			OpenChapter(1);
			Click("ChapterPanel(Clone)/Btn_Control");
			EnterDungeon();
			TalkThrough();
			Assert.Equal(TableHelper.GetText(1000), Label(Hud + "Btn_Auto/LabelPanel/LabelAutoButton").text);
			StartTests.RunUntil(() => GameMain.Instance.GetIschapterClear());
			Assert.All(Monsters(), m => Assert.True(m.IsDied()));

			StartTests.RunUntil(() => Shown("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town"));
			EngineLoop.RunFor(3f);
			// the play time the server measured (the test's frames outrun the wall clock: under a second here)
			Assert.True(VData.Instance.Dungeon.reward.m_playTime > 0);
			Assert.Equal("3", Label("VictoryPanel(Clone)/Basic/RewardFrame/ScrollView/Grid/Slot_1/VictoryRewardItem(Clone)/ItemSlot/LblVal").text);
			Assert.Equal(1, Server(() => GameServer.Server.Battle.Received.FindAll(n => n == "REQ_ResultSingleChapter").Count));
			int stars = Server(() => Hero.Chapters[Chapter]);
			Assert.InRange(stars, 1, 3);
			Assert.Equal(stars, UICamera.Find("VictoryPanel(Clone)/Basic/TitleFrame").GetComponentsInChildren<Transform>().Count(t => t.name.StartsWith("FX_UI_star1")));
			// the chapter's 100 EXP with the running EXP event's +150%, which the result names
			Assert.Equal("250 EXP", Label("VictoryPanel(Clone)/Basic/RecordFrame/Exp/LabelValue").text);
			Assert.Equal("+150%", Label("VictoryPanel(Clone)/Basic/RecordFrame/Exp/LabelEvent").text);
			long won = Server(() => Hero.Gold) - gold - 500;
			Assert.True(won >= 100);
			Assert.Equal(won.ToString(), Label("VictoryPanel(Clone)/Basic/RecordFrame/Gold/LabelValue").text);
			Assert.Equal(3, VData.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.CHAPTER_CLEAR_TICKET));

			Click("LevelUpPopup(Clone)/Btn_Confirm");
			Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && UICamera.Find("TownSubPanel(Clone)/LeftPopup/Adventure") != null);
			Assert.Equal(gold + won + 500, VData.Instance.Player.gold);
			// no damage number of the fight is left on the town's screen
			Assert.DoesNotContain("DamageFloating", UIScreen.Describe());
			Assert.Equal(2, VData.Instance.Player.level);
			Assert.Equal(2, Server(() => Hero.Level));
			// the chapter's quest is complete: its talk plays on the town entry
			StartTests.RunUntil(() => Shown("TalkWindow(Clone)/TextBg/LblText") && Label("TalkWindow(Clone)/TextBg/LblText").text == "The Road Out is complete! The road out of town is clear. Claim your reward in the quest list.");
		}

		/// <summary>
		/// The level-up: a clear whose EXP raises the hero's level opens the level-up popup over
		/// the result (the new level, the level rows' stats before and after, the action and skill
		/// points gained); its OK closes it and the result's buttons are back. In the town the skill
		/// panel counts the server's points; Power Slash (Lv 2) raised to its maximum refuses one
		/// more Learn with its text (MAX_LEVEL) and takes nothing.
		/// </summary>
		[Fact]
		public void A_clear_that_raises_the_level_opens_the_level_up_popup()
		{
			const string Popup = "LevelUpPopup(Clone)/";
			EnterTown(hero => hero.Skills.Find(s => s.m_skillGroupID == 10011).m_skillLevel = 2);
			OpenChapterMap();
			OpenChapter(1);
			Click("ChapterPanel(Clone)/Btn_Control");
			EnterDungeon();
			TalkThrough();
			StartTests.RunUntil(() => Shown(Popup + "Btn_Confirm"));
			Assert.Equal("2", Label(Popup + "TitleFrame/Lb_Level").text);
			Assert.Equal("12", Label(Popup + "Stats/ATK/Lb_Prev").text);
			Assert.Equal("14", Label(Popup + "Stats/ATK/Lb_Current").text);
			Assert.Equal("140", Label(Popup + "Stats/HP/Lb_Current").text);
			Assert.Equal("Action points", Label(Popup + "RewardFrame/ScrollView/Grid/Offset_0/LevelUpSlot(Clone)/LabelName").text);
			Assert.Equal("+1", Label(Popup + "RewardFrame/ScrollView/Grid/Offset_1/LevelUpSlot(Clone)/LabelValue").text);

			Click(Popup + "Btn_Confirm");
			StartTests.RunUntil(() => UICamera.Find("LevelUpPopup(Clone)") == null);
			Assert.True(Shown("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town"));

			const string Panel = "SkillPanel(Clone)/";
			Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town");
			StartTests.RunUntil(() => Shown("TalkWindow(Clone)/NextBtn"));
			Click("TalkWindow(Clone)/NextBtn");
			StartTests.RunUntil(() => Shown("TalkWindow(Clone)/SkipBtn"));
			Click("TalkWindow(Clone)/SkipBtn");
			Click("Menu/Btn_Skill");
			StartTests.RunUntil(() => Shown(Panel + "Lb_Sp"));
			Assert.Equal("2", Label(Panel + "Lb_Sp").text);
			Assert.Equal(2, Server(() => Hero.SkillPoint));
			Click(Panel + "Tab_Weapon");
			Click(Panel + "FrameEnchant/ScrollView/WrapContent/Row2/Btn_Learn");
			Click("AlertPopupPanel(Clone)/Btn_Confirm");
			StartTests.RunUntil(() => Label(Panel + "Lb_Sp").text == "1");
			Click(Panel + "FrameEnchant/ScrollView/WrapContent/Row2/Btn_Learn");
			Click("AlertPopupPanel(Clone)/Btn_Confirm");
			StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Center"));
			Assert.Equal(TableHelper.GetText(98135), Label("AlertPopupPanel(Clone)/BasicPopup/Lb_Text").text);
			Assert.Equal("1", Label(Panel + "Lb_Sp").text);
			Assert.Equal(1, Server(() => Hero.SkillPoint));
			Assert.Empty(EngineLoop.Exceptions);
		}

		/// <summary>
		/// The level-up over several levels: a five-run sweep that raises the hero from level 1 to 5
		/// shows in its popup the skill points of all four levels passed, as the server gives them.
		/// </summary>
		[Fact]
		public void A_rise_of_several_levels_shows_the_skill_points_of_each()
		{
			const string Popup = "LevelUpPopup(Clone)/";
			EnterTown(hero =>
			{
				hero.OpenEpisodes.Add(Episode);
				hero.Chapters[Chapter] = 3;
				GameServer.Server.Battle.AddItem(hero, GameServer.BattleService.ChapterClearTicket, 5);
			});
			OpenChapterMap();
			OpenChapter(1);
			Click("ChapterPanel(Clone)/Btn_BattlePass");
			Click("BattlePassSelectPopup(Clone)/Btn_PassFive");
			StartTests.RunUntil(() => Shown(Popup + "Btn_Confirm"));
			Assert.Equal("5", Label(Popup + "TitleFrame/Lb_Level").text);
			Assert.Equal("+4", Label(Popup + "RewardFrame/ScrollView/Grid/Offset_1/LevelUpSlot(Clone)/LabelValue").text);
			Assert.Empty(EngineLoop.Exceptions);
		}

		// The player stands still and the sector's monsters attack until the hero falls and the
		// defeat popup shows
		static void KilledByTheMonsters()
		{
			PlayerUnit avatar = GameUnitManager.Instance.Avatar;
			for (int i = 0; i < 200 && !Shown("DefeatPopUp(Clone)/BtnRevive"); i++)
				EngineLoop.RunFor(1f);
			Assert.True(avatar.IsDied());
			Assert.True(Shown("DefeatPopUp(Clone)/BtnRevive"), "no defeat popup");
		}

		/// <summary>
		/// The monsters hit the hero (the HUD's HP goes down) until it falls: the defeat popup
		/// offers a revive for the config's gems; Revive sends REQ_Revival, the gems go, the hero
		/// stands again with full HP and the fight goes on; fallen again, Give up goes back to town.
		/// </summary>
		[Fact]
		public void A_fallen_hero_revives_for_gems_and_gives_up_to_town()
		{
			EnterTown();
			long gems = VData.Instance.UserData.gem;
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			TalkThrough();
			SpawnSector();
			PlayerUnit avatar = GameUnitManager.Instance.Avatar;
			StartTests.RunUntil(() => avatar.Status.CurHp < avatar.Status.MaxHp);
			Assert.Equal(avatar.Status.CurHp + " / " + avatar.Status.MaxHp, Label(Hud + "PlayerInfo/label_hp").text);

			KilledByTheMonsters();
			Assert.Equal(gems.ToString("n0"), Label("DefeatPopUp(Clone)/GoMyJam/LabelMyJam").text);
			Assert.Equal(TableHelper.GetConfigData().revival_Cash.ToString(), Label("DefeatPopUp(Clone)/BtnRevive/LabelNeedJam").text);
			Assert.Equal("Give up", Label("DefeatPopUp(Clone)/BtnGiveUp/Label").text);

			Click("DefeatPopUp(Clone)/BtnRevive");
			StartTests.RunUntil(() => UICamera.Find("DefeatPopUp(Clone)") == null);
			Assert.Equal(gems - 10, VData.Instance.UserData.gem);
			Assert.Equal(gems - 10, Server(() => Hero.Cash));
			Assert.False(avatar.IsDied());
			StartTests.RunUntil(() => avatar.GetCurrentCtrlState() is CharCtrlState_Manual);
			Assert.True(Shown(Hud + "AttackButton"));

			KilledByTheMonsters();
			Click("DefeatPopUp(Clone)/BtnGiveUp");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && UICamera.Find("TownSubPanel(Clone)/LeftPopup/Adventure") != null);
			Assert.Equal("TownScene", SceneManager.GetActiveScene().name);
		}

		/// <summary>
		/// The HUD's stop button opens the pause menu and stops the game's time; the back key
		/// goes on; its town button asks (50462) and goes back to the town.
		/// </summary>
		[Fact]
		public void The_pause_menu_goes_on_and_goes_back_to_town()
		{
			EnterTown();
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			TalkThrough();

			Click(Hud + "Btn_Stop");
			StartTests.RunUntil(() => Shown("PausePopupPanel(Clone)/Btn_Lobby"));
			Assert.Equal(0f, Time.timeScale);
			Key(KeyCode.Escape);
			StartTests.RunUntil(() => UICamera.Find("PausePopupPanel(Clone)") == null);
			Assert.Equal(1f, Time.timeScale);

			Click(Hud + "Btn_Stop");
			StartTests.RunUntil(() => Shown("PausePopupPanel(Clone)/Btn_Lobby"));
			Click("PausePopupPanel(Clone)/Btn_Lobby");
			StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Confirm"));
			Assert.Equal(TableHelper.GetText(50462), Label("AlertPopupPanel(Clone)/BasicPopup/Lb_Text").text);
			Click("AlertPopupPanel(Clone)/Btn_Confirm");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && UICamera.Find("TownSubPanel(Clone)/LeftPopup/Adventure") != null);
			Assert.Equal(1f, Time.timeScale);
		}

		/// <summary>
		/// Btn_Quest shows the episode's two quests and its total; the quest whose chapter is
		/// cleared is claimed (REQ_RewardQuest, answered from the quests the server keeps): its gold
		/// comes in and it shows claimed; the other, not done, sends the player towards its chapter.
		/// </summary>
		[Fact]
		public void The_quest_panel_lists_the_episode_quests_and_claims_a_finished_one()
		{
			EnterTown(hero => hero.Chapters[Chapter] = 2);
			long gold = VData.Instance.Player.gold;
			Click("TownSubPanel(Clone)/LeftPopup/Btn_Quest");
			StartTests.RunUntil(() => Shown("QuestPanel(Clone)/QuestContentFrame/Btn_Reward"));

			const string list = "QuestPanel(Clone)/QuestListFrame/ScrollView/WrapContent/";
			Assert.StartsWith("[FFC154FF]The Road Out", Label(list + "Item_1/LabelTitle").text);
			Assert.StartsWith("[FFC154FF]The Old Gate", Label(list + "Item_2/LabelTitle").text);
			Assert.False(Shown(list + "Item_3"));
			Assert.Equal("0 / 2", Label("QuestPanel(Clone)/QuestStateFrame/LabelProgress").text);
			Assert.Equal("Claim", Label("QuestPanel(Clone)/QuestContentFrame/Btn_Reward/LabelReward").text);

			Click("QuestPanel(Clone)/QuestContentFrame/Btn_Reward");
			StartTests.RunUntil(() => Label("QuestPanel(Clone)/QuestContentFrame/Btn_Reward/LabelReward").text == "Claimed");
			Assert.Equal(gold + 200, VData.Instance.Player.gold);
			Assert.Equal(gold + 200, Server(() => Hero.Gold));
			Assert.Equal(QuavaRen.UserQuestState.REWARDED, Server(() => Hero.Quests[100101].m_questState));
			Assert.Equal("1 / 2", Label("QuestPanel(Clone)/QuestStateFrame/LabelProgress").text);

			Click(list + "Item_2");
			EngineLoop.RunFrames(5);
			Assert.Equal("Go", Label("QuestPanel(Clone)/QuestContentFrame/Btn_Reward/LabelReward").text);
		}

		/// <summary>
		/// Entering the chapter of a quest with a talk plays it in the TalkWindow: Next shows the
		/// next line with its speaker, and the last Next closes it and gives the HUD back.
		/// </summary>
		[Fact]
		public void The_quest_talk_plays_on_entering_its_chapter_and_next_goes_through_it()
		{
			EnterTown();
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();

			StartTests.RunUntil(() => Shown("TalkWindow(Clone)/NextBtn") && Label("TalkWindow(Clone)/TextBg/LblText").text.EndsWith("!"));
			Assert.Equal("Guide", Label("TalkWindow(Clone)/LeftChar/GoName/LblName").text);
			Assert.Equal("The road out of town is full of monsters. Clear it for us!", Label("TalkWindow(Clone)/TextBg/LblText").text);
			EngineLoop.RunFor(0.1f);
			Click("TalkWindow(Clone)/NextBtn");
			StartTests.RunUntil(() => Label("TalkWindow(Clone)/TextBg/LblText").text == "Leave it to me." && Shown("TalkWindow(Clone)/NextBtn"));
			Assert.Equal("You", Label("TalkWindow(Clone)/RightChar/GoName/LblName").text);
			EngineLoop.RunFor(0.1f);
			Click("TalkWindow(Clone)/NextBtn");
			StartTests.RunUntil(() => UICamera.Find("TalkWindow(Clone)") == null);
			StartTests.RunUntil(() => Shown("DungeonPanel(Clone)/GameUIManger/Btn_Auto"));
		}

		/// <summary>
		/// On a three-star chapter, the sweep popup counts the player's tickets; the five-run
		/// sweep sends REQ_ResultSingleChapter_atOnce and the result screen lists the five runs'
		/// gold, which comes in with five tickets and five runs' action points spent.
		/// </summary>
		[Fact]
		public void The_sweep_of_a_three_star_chapter_spends_tickets_and_shows_the_result()
		{
			EnterTown(hero =>
			{
				hero.OpenEpisodes.Add(Episode);
				hero.Chapters[Chapter] = 3;
				GameServer.Server.Battle.AddItem(hero, GameServer.BattleService.ChapterClearTicket, 6);
			});
			long gold = VData.Instance.Player.gold;
			int actionPoint = VData.Instance.Player.actionPoint;
			OpenChapterMap();
			OpenChapter(1);
			Assert.False(Shown("ChapterPanel(Clone)/Btn_BattlePass/SpriteOff"));

			Click("ChapterPanel(Clone)/Btn_BattlePass");
			StartTests.RunUntil(() => Shown("BattlePassSelectPopup(Clone)/Btn_PassFive"));
			Assert.Equal("6", Label("BattlePassSelectPopup(Clone)/LblCount").text);
			Assert.False(Shown("BattlePassSelectPopup(Clone)/Btn_PassFive/GoDim"));

			Click("BattlePassSelectPopup(Clone)/Btn_PassFive");
			StartTests.RunUntil(() => Shown("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Center"));
			int runGold = TableManager.Get<Table_MAP_CHAPTER>(Chapter).reward_Money;
			StartTests.RunUntil(() => Shown("VictoryPanel(Clone)/Basic/RecordFrame/Gold/LabelValue"));
			Assert.Equal((runGold * 5).ToString(), Label("VictoryPanel(Clone)/Basic/RecordFrame/Gold/LabelValue").text);
			// each run's EXP with the running EXP event's +150%
			Assert.Equal(runGold * 5 * 5 / 2 + " EXP", Label("VictoryPanel(Clone)/Basic/RecordFrame/Exp/LabelValue").text);
			Assert.Equal(gold + runGold * 5, VData.Instance.Player.gold);
			Assert.Equal(gold + runGold * 5, Server(() => Hero.Gold));
			Assert.Equal(actionPoint - 5, VData.Instance.Player.actionPoint);
			Assert.StartsWith((actionPoint - 5) + "/", Label("TownMainPanel(Clone)/Goods/ActionPoint/Lb_Count").text);
			Assert.Equal(1, VData.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.CHAPTER_CLEAR_TICKET));
		}

		/// <summary>
		/// The sweep's refusal: without a ticket the sweep button asks to go to the shop (90028).
		/// </summary>
		[Fact]
		public void The_sweep_without_tickets_is_refused()
		{
			EnterTown(hero =>
			{
				hero.OpenEpisodes.Add(Episode);
				hero.Chapters[Chapter] = 3;
			});
			OpenChapterMap();
			OpenChapter(1);

			Click("ChapterPanel(Clone)/Btn_BattlePass");
			StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
			Assert.Equal(TableHelper.GetText(90028), Label("AlertPopupPanel(Clone)/BasicPopup/Lb_Text").text);
			Assert.Null(UICamera.Find("BattlePassSelectPopup(Clone)"));
		}

		/// <summary>
		/// A potion bought in the shop's items tab and put in the first expand slot from its
		/// description popup ("Equip 1") shows in the dungeon with its count; hit by the monsters,
		/// the hero presses it: REQ_UsePotion's answer uses one up on the server and in the slot,
		/// raises the HP on the HUD and starts its cool time.
		/// </summary>
		[Fact]
		public void A_potion_in_the_expand_slot_is_used_in_the_dungeon()
		{
			const string Popup = "ItemDescriptionPopup(Clone)/Popup/";
			const string Bag = "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/Line0/Slot0";
			EnterTown();
			TownRun.AfterEntryNotice();
			TownRun.BuyItem(4, "9,900");
			TownRun.ClickUntil("Menu/Bag", Bag + "/Lb_Val", "3");
			TownRun.ClickUntil(Bag, Popup + "Btn_EquipMain/Lb_Text", "Equip 1");
			TownRun.ClickUntil(Popup + "Btn_EquipMain", "InventoryPanel(Clone)/FrameLeft/FrameItemEquip/PanelObj/Slots/Slot_EXPEND_1/Lb_Val", "3");
			Click("TownMainPanel(Clone)/WindowMode/btn_back");
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			TalkThrough();

			const string slot = "DungeonPanel(Clone)/GameUIManger/Expand_1/";
			Assert.Equal("3", Label(slot + "label_cnt").text);
			Assert.False(Shown("DungeonPanel(Clone)/GameUIManger/Expand_2"));
			SpawnSector();
			PlayerUnit avatar = GameUnitManager.Instance.Avatar;
			StartTests.RunUntil(() => avatar.Status.CurHp <= avatar.Status.MaxHp - 50);
			int hp = avatar.Status.CurHp;

			Assert.True(UICamera.Click(slot + "spr_bg"));
			StartTests.RunUntil(() => VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.EXPEND_1).Count == 2);
			Assert.Equal(2, Server(() => Hero.ItemEquip[(int)eEQUIP_SLOT.EXPEND_1].m_count));
			Assert.True(avatar.PcStatus.GetRemainCoolTime(eEQUIP_SLOT.EXPEND_1) > 0);
			Assert.True(avatar.Status.CurHp > hp);
			Assert.Equal(avatar.Status.CurHp + " / " + avatar.Status.MaxHp, Label(Hud + "PlayerInfo/label_hp").text);
		}
	}
}
