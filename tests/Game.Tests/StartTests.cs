using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The start chain on the stand-ins: the title scene built from
    /// its views as example/ builds it, the game server's stand-in on free ports, a fresh
    /// persistentDataPath. A second run keeps the saved LocalAppInfo and the server's accounts.
    /// </summary>
    [Collection("Engine")]
    public class StartTests : IDisposable
    {
        readonly string m_Persistent = Path.Combine(Path.GetTempPath(), "QuavaRenStartTests", Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            // Each test is a fresh process: a new world, a new VData, the local options read anew.
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            typeof(LocalAppInfo).GetField("CurLocalAppInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            GameServer.Server.ResetState();
            Assert.True(GameServer.Server.Start(0));
            Environment.SetEnvironmentVariable(BuildInfo.ENV_SERVER_IP, "127.0.0.1");
            Environment.SetEnvironmentVariable(BuildInfo.ENV_SERVER_PORT, GameServer.Server.EntryPort.ToString());
            Application.HostSetDataPaths(null, m_Persistent);
        }

        public void Dispose()
        {
            EngineLoop.ResetWorld();
            GameServer.Server.Stop();
            Environment.SetEnvironmentVariable(BuildInfo.ENV_SERVER_PORT, null);
            Application.HostSetDataPaths(null, null);
            Directory.Delete(m_Persistent, true);
        }

        // a run of the game: the title scene's objects, as the engine loads the first scene
        internal static void StartTitleScene()
        {
            SceneManager.LoadScene(GameConf.TitleSceneName);
            EngineLoop.RunFrame();
            BuildScene(GameConf.TitleSceneName);
        }

        // the scene's objects from its views, as example/ builds them
        internal static void BuildScene(string name)
        {
            string folder = Path.Combine(Resources.HostRootFolder, "Scenes", name);
            if (!Directory.Exists(folder))
                return;
            string[] views = Directory.GetFiles(folder, "*.prefab.json");
            Array.Sort(views, StringComparer.Ordinal);
            foreach (string file in views)
            {
                GameObject go = EngineLoop.BuildSceneFromView("Scenes/" + name + "/" + Path.GetFileName(file).Replace(".prefab.json", ""));
                if (go != null && go.name == "Main Camera")
                    Camera.MarkMain(go.GetComponent<Camera>());
            }
        }

        internal static void RunUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out");
                Assert.Empty(EngineLoop.Exceptions);
                EngineLoop.RunFrame();
                System.Threading.Thread.Sleep(1);
            }
            Assert.Empty(EngineLoop.Exceptions);
        }

        internal static string ServerName()
        {
            UILabel label = MonoSingleton<TitleMain>.Instance.Lb_ServerName;
            return label.gameObject.activeInHierarchy ? label.text : string.Empty;
        }

        static int Count(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Entry.Received.FindAll(n => n == rmiName).Count;
        }

        /// <summary>
        /// TitleManager.Awake starts TitleState_Ready and the title UI; TitleMain.Start shows
        /// the build's version.
        /// </summary>
        [Fact]
        public void Title_scene_starts_the_title_states_and_shows_the_version()
        {
            StartTitleScene();
            EngineLoop.RunFrames(3);

            Assert.IsType<TitleState_Ready>(GameStateManager.Instance.GetCurrentState());
            Assert.IsType<TitleUI_Running>(UIStateManager.Instance.GetCurState());
            UILabel version = MonoSingleton<TitleMain>.Instance.VerText;
            Assert.True(version.gameObject.activeInHierarchy);
            Assert.Equal(ApplicationManager.Instance.BuildInfo.GetDisplayVersionString(), version.text);
        }

        /// <summary>
        /// On a first run: the patch step connects Entry and loads the tables, VData starts,
        /// a guest account is made and saved, the authentication answers, and the lobby list the
        /// server sent names the server on the title screen.
        /// </summary>
        [Fact]
        public void First_run_makes_a_guest_account_and_shows_the_server_name()
        {
            Assert.True(LocalAppInfo.GetCurLocalAppInfo().IsFirstLogin());
            StartTitleScene();
            RunUntil(() => ServerName().Length > 0);

            Assert.IsType<TitleState_Running>(GameStateManager.Instance.GetCurrentState());
            Assert.Equal(1f, TableManager.Instance.LoadingRatio);
            Assert.NotNull(VData.Instance.GlobalConfig);
            Assert.Equal(1, Count("REQ_CreateAccount_atServer"));
            string userID = ApplicationManager.Instance.LocalInfo.UserID;
            GameServer.Account account = GameServer.Server.State.FindAccount(userID);
            Assert.NotNull(account);
            Assert.Equal(account.Index, VData.Instance.UserData.accountIndex);
            Assert.Equal(TableHelper.GetText(TableManager.Get<Table_SERVER_NAME>(1).server_Name.index), ServerName());
        }

        // the server stand-in (re)started on free ports, on the state that file keeps
        internal static void StartServer(string stateFile)
        {
            Assert.True(GameServer.Server.Start(0, stateFile));
            Environment.SetEnvironmentVariable(BuildInfo.ENV_SERVER_PORT, GameServer.Server.EntryPort.ToString());
        }

        /// <summary>
        /// The server stand-in keeps its state between runs: a hero made on the name popup
        /// is on the character select of the next run, after the server stopped and started again.
        /// </summary>
        [Fact]
        public void A_hero_made_before_the_server_restarts_is_on_the_next_character_select()
        {
            string stateFile = Path.Combine(m_Persistent, "ServerState.json");
            StartServer(stateFile);
            JourneyTests.EnterCharacterSelect();
            JourneyTests.CreateHero("Alice");
            RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN));
            long index = VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index;

            // the program quits (the server writes its state) and starts again: a fresh server and client
            EngineLoop.ResetWorld();
            GameServer.Server.Stop();
            GameServer.Server.ResetState();
            VData.Instance.Clear();
            StartServer(stateFile);
            JourneyTests.EnterCharacterSelect();

            Assert.True(VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN));
            Assert.Equal(index, VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index);
            Assert.Contains("Class_Swordman/Lb_CharacterName  label \"Lv.1\\nAlice\"", UIScreen.Describe());
            // the indices go on from the saved ones
            lock (GameServer.Server.Sync)
                Assert.Equal(index + 1, GameServer.Server.State.CreateHero(GameServer.Server.State.FindAccount(VData.Instance.UserData.accountIndex), "Bob", 2, 1).Index);
        }

        /// <summary>
        /// On a second run: the saved id and password log the same account in; no new account.
        /// </summary>
        [Fact]
        public void Second_run_logs_in_as_the_returning_player()
        {
            StartTitleScene();
            RunUntil(() => ServerName().Length > 0);
            string userID = ApplicationManager.Instance.LocalInfo.UserID;

            // A second run starts a fresh process: a new world and a new VData.
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            StartTitleScene();
            RunUntil(() => ServerName().Length > 0);

            Assert.False(ApplicationManager.Instance.LocalInfo.IsFirstLogin());
            Assert.Equal(userID, ApplicationManager.Instance.LocalInfo.UserID);
            Assert.Equal(1, Count("REQ_CreateAccount_atServer"));
            Assert.Equal(2, Count("REQ_AccountAuthentication"));
            Assert.Equal(GameServer.Server.State.FindAccount(userID).Index, VData.Instance.UserData.accountIndex);
        }
    }
}
