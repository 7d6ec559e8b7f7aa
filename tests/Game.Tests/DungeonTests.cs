using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The scenario chapters (issue 24, D1–D11) from the program's start: the journey into the
	/// town, then the town's LeftPopup/Btn_Acade, the world map, the chapter map, the chapter panel
	/// and its Enter, the fight in the DungeonScene and the result, each by the player's taps and
	/// keys against the server stand-in.
	/// </summary>
	[Collection("Engine")]
	public class DungeonTests : IDisposable
	{
		const int Episode = 1001;
		const int Chapter = 100101;

		readonly StartTests m_Run = new StartTests();

		public DungeonTests()
		{
			SceneManager.sceneLoaded += BuildLaterScene;
		}

		public void Dispose()
		{
			Input.HostSetKey(KeyCode.UpArrow, false);
			SceneManager.sceneLoaded -= BuildLaterScene;
			m_Run.Dispose();
		}

		static void BuildLaterScene(Scene scene, LoadSceneMode mode)
		{
			if (scene.name != GameConf.TitleSceneName)
				StartTests.BuildScene(scene.name);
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

		// the title, a tap to start, a new hero on the name popup, and the town with its UI running
		static void EnterTown()
		{
			StartTests.StartTitleScene();
			StartTests.RunUntil(() => StartTests.ServerName().Length > 0);
			Click("Title/TitleMain/TouchToStart");
			StartTests.RunUntil(() => UICamera.Find("CharacterSelectPanel(Clone)/Center/Btn_Center") != null && !UIManager.getinstance.IsNetworkBlock);
			Click("Center/Btn_Center");
			StartTests.RunUntil(() => UICamera.Find("CharacterNameInputPopup(Clone)/Input_Name") != null);
			Assert.True(UICamera.Type("CharacterNameInputPopup(Clone)/Input_Name", "Alice"));
			Click("CharacterNameInputPopup(Clone)/Btn_Create");
			StartTests.RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
			Click("Center/Btn_Center");
			StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && NetworkManager.Instance.LoadEpisode == -1
				&& UICamera.Find("TownSubPanel(Clone)/LeftPopup/Btn_Acade") != null);
			EngineLoop.RunFrames(10);
		}

		// D1, D2: Btn_Acade opens the world map; the open episode opens its chapter map
		static void OpenChapterMap()
		{
			Click("TownSubPanel(Clone)/LeftPopup/Btn_Acade");
			StartTests.RunUntil(() => Shown("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0"));
			Click("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0");
			StartTests.RunUntil(() => Shown("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_1"));
			EngineLoop.RunFrames(10);
		}

		// D3: a chapter's flag opens its panel
		static void OpenChapter(int number)
		{
			Click("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_" + number);
			StartTests.RunUntil(() => Shown("ChapterPanel(Clone)/Btn_Enter"));
		}

		// D3: Enter loads the DungeonScene, the avatar and the HUD
		static void EnterDungeon()
		{
			Click("ChapterPanel(Clone)/Btn_Enter");
			StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is DungeonState_Running && GameUnitManager.Instance.Avatar != null
				&& GameStateManager.Instance.Loading == null && Shown("DungeonPanel(Clone)/GameUIManger/Btn_Auto"));
			EngineLoop.RunFrames(10);
		}

		[Fact]
		public void Explore()
		{
			EnterTown();
			OpenChapterMap();
			OpenChapter(1);
			EnterDungeon();
			PlayerUnit avatar = GameUnitManager.Instance.Avatar;
			string log = "avatar at " + avatar.transform.position + " valid " + TouchInputManager.IsValid() + " same " + (TouchInputManager.Instance == GameMain.Instance.GetTouchInputManager) + " input " + avatar.IsInput;
			Input.HostSetKey(KeyCode.UpArrow, true);
			for (int i = 0; i < 90; i++)
			{
				EngineLoop.RunFrame();
				if (i % 10 == 0) log += "; " + avatar.transform.position + " " + avatar.GetCurrentCtrlState() + " ab " + (avatar.Ability != null) + " sp " + CalculationHelper.final_moveSpeed(avatar) + " dir " + TouchInputManager.Instance.Dir;
			}
			Input.HostSetKey(KeyCode.UpArrow, false);
			Click("DungeonPanel(Clone)/GameUIManger/Btn_Auto");
			Click("DungeonPanel(Clone)/GameUIManger/Btn_Auto");
			for (int i = 0; i < 1800; i++)
			{
				EngineLoop.RunFrame();
				if (i % 120 == 0)
					log += "\n" + avatar.transform.position + " hp " + avatar.Status.CurHp + " time " + Label("DungeonPanel(Clone)/GameUIManger/ScenarioTime/LabelTimeScenario").text
						+ " gold " + Label("DungeonPanel(Clone)/GameUIManger/Gold/LabelGold").text
						+ " mons " + string.Join(",", UnityEngine.Object.FindObjectsOfType(typeof(MonsterUnit)).Cast<MonsterUnit>().Select(m => m.name + "@" + m.transform.position + ":" + m.Status.CurHp));
			}
			Assert.True(false, log + "\nexc " + string.Join("\n", EngineLoop.Exceptions));
		}
	}
}
