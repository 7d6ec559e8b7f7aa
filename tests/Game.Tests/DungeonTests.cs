using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The scenario dungeon jobs (start-and-jobs §1.3 step 11; D3, D5) on the stand-ins: a hero
    /// the server stand-in knows, in town on the Battle link as Battle_HeroInfo leaves him, enters
    /// chapter 100101 of episode 1001 from its chapter panel, plays it in the DungeonScene built from
    /// its views as example/ builds a scene, and reports the result.
    /// </summary>
    [Collection("Engine")]
    public class DungeonTests : IDisposable
    {
        const int Episode = 1001;
        const int Chapter = 100101;

        readonly StartTests m_Run = new StartTests();
        GameServer.Hero m_Hero;

        public DungeonTests()
        {
            SceneManager.sceneLoaded += BuildScene;
        }

        public void Dispose()
        {
            SceneManager.sceneLoaded -= BuildScene;
            m_Run.Dispose();
        }

        // the scene's objects from its views, as example/ builds them on sceneLoaded
        static void BuildScene(Scene scene, LoadSceneMode mode)
        {
            StartTests.BuildScene(scene.name);
        }

        static T Server<T>(Func<T> read)
        {
            lock (GameServer.Server.Sync)
                return read();
        }

        /// <summary>
        /// The hero in town: the UI root the title scene leaves, the tables and VData the title
        /// loads, an account and hero on the server with a credential from its authentication, and
        /// the Battle link joined as Lobby_Move_Server joins it (credential check, hero info, room).
        /// </summary>
        void JoinTown()
        {
            EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
            TableManager.Instance.Init(true);
            StartTests.RunUntil(() => TableManager.Instance.LoadingRatio >= 1f);
            VData.Instance.Init();
            GameServer.Account account;
            lock (GameServer.Server.Sync)
            {
                GameServer.ServerState state = GameServer.Server.State;
                account = state.CreateAccount("dungeon", "pw", "device");
                account.Credential = state.NewCredential();
                m_Hero = state.CreateHero(account, "Hero", 1, 0);
                account.SelectedHero = m_Hero.Index;
            }
            VData.Instance.UserData.setAccountAuth(account.Index, account.Credential);
            NetworkManager.Instance.ConnectBattle(GameServer.Server.Address, GameServer.Server.BattlePort);
            StartTests.RunUntil(() => VData.Instance.UserData.roomInfo != null && VData.Instance.Player.index == m_Hero.Index);
            // Battle_HeroInfo takes each inventory list's length as its slot count (one entry a
            // slot, blanks included); the server stand-in lists only the filled slots, so the
            // slot counts are set as a full list would set them.
            foreach (eINVENTORY inventory in new[] { eINVENTORY.INVEN_ITEM, eINVENTORY.INVEN_CARD })
                VData.Instance.AvatarInvenMng.SetInvenCount(inventory, Server(() => GameServer.Server.State.InventoryMax), VData.Instance.AvatarInvenMng.GetInvenMaxCount(inventory));
        }

        // D3: the chapter panel (ChapterInfoState's view) on the chapter, and its enter button
        void EnterChapter()
        {
            GameObject panel = ResManager.LoadAndInstantiate("UI", "/Town/Chapter/ChapterPanel");
            ChapterManager chapter = panel.GetComponent<ChapterManager>();
            chapter.Init(Episode, Chapter);
            chapter.OnEnterButtonClick();
            // the map, the chapter's sectors, the avatar and the HUD, then the loading screen goes
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is DungeonState_Running && GameUnitManager.Instance.Avatar != null
                && GameStateManager.Instance.Loading == null);
            EngineLoop.RunFrames(10);
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// D3: entering a chapter spends its action point on the server and in VData, loads the
        /// DungeonScene and runs the chapter (DungeonState_Running, DungeonUI_Running).
        /// </summary>
        [Fact]
        public void Entering_a_chapter_spends_action_points_and_runs_the_dungeon()
        {
            JoinTown();
            int before = VData.Instance.Player.actionPoint;

            EnterChapter();

            Assert.Equal(before - 1, Server(() => m_Hero.ActionPoint));
            Assert.Equal(before - 1, VData.Instance.Player.actionPoint);
            Assert.Equal(Chapter, VData.Instance.Dungeon.chapterIdx);
            Assert.Equal("DungeonScene", SceneManager.GetActiveScene().name);
            Assert.IsType<DungeonUI_Running>(UIStateManager.Instance.GetCurState());
        }

        static long Gold(GameServer.Hero hero)
        {
            return Server(() => hero.Gold);
        }

        /// <summary>
        /// D5: the chapter cleared (GameMain.ChapterClear, as DungeonState_Running's clear check
        /// calls it) reports the result with the gold picked up; the reply adds that gold and the
        /// chapter's reward, the victory screen opens, and its town button heads back to the town.
        /// </summary>
        [Fact]
        public void Clearing_a_chapter_reports_the_gold_and_heads_back_to_town()
        {
            JoinTown();
            EnterChapter();
            long before = Gold(m_Hero);

            GameUIManger.Instance.AddGold(30);
            GameMain.Instance.ChapterClear();
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is DungeonState_ResultSucceed);

            long after = before + 30 + TableManager.Get<Table_MAP_CHAPTER>(Chapter).reward_Money;
            Assert.Equal(after, Gold(m_Hero));
            Assert.Equal(after, VData.Instance.Player.gold);
            Assert.Equal(1, Server(() => m_Hero.Chapters[Chapter]));
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is DungeonUI_ResultSucceed && GameObject.Find("Btn_Town") != null);
            Assert.True(UICamera.Click(GameObject.Find("Btn_Town")));
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is TownState_Ready);
        }

        /// <summary>
        /// D5's failure: DungeonState_ResultFalied reports the result as not cleared
        /// (Dungeon.GetResult(false)), which leaves out the gold picked up.
        /// </summary>
        [Fact]
        public void A_failed_chapter_reports_the_result_without_the_gold()
        {
            JoinTown();
            EnterChapter();
            long before = Gold(m_Hero);

            GameUIManger.Instance.AddGold(30);
            GameStateManager.Instance.SetNextState(typeof(DungeonState_ResultFalied));
            StartTests.RunUntil(() => Server(() => m_Hero.PlayingChapter) == 0);

            Assert.Equal(before + TableManager.Get<Table_MAP_CHAPTER>(Chapter).reward_Money, Gold(m_Hero));
        }
    }
}
