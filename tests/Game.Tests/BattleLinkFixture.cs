using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using QuavaRen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's Battle (town) link on the game server's stand-in, joined as the game joins it
    /// after the lobby: the server holds an account with a selected hero (seeded under
    /// Server.Sync, with what the job needs), the client holds the account's sign-in
    /// (UserData.setAccountAuth, as Entry_AccountAuthentication stores it), and
    /// NetworkManager.ConnectBattle runs the game's own chain: RES_CredentialCheck → REQ_HeroInfo
    /// → RES_HeroInfo (player, goods, inventories) → REQ_QuickEnterRoom → RES_QuickEnterRoom.
    /// </summary>
    public abstract class BattleLinkFixture : IDisposable
    {
        readonly string m_Persistent = Path.Combine(Path.GetTempPath(), "QuavaRenBattleLink", Guid.NewGuid().ToString("N"));
        protected GameServer.Hero Hero;
        // The game's log: a handler's exception is caught by its stub and only logged there.
        static readonly StringWriter s_Log = new StringWriter();
        readonly TextWriter m_EngineLog = EngineLoop.LogWriter;

        protected BattleLinkFixture()
        {
            EngineLoop.ResetWorld();
            s_Log.GetStringBuilder().Clear();
            EngineLoop.LogWriter = s_Log;
            VData.Instance.Clear();
            GameServer.Server.ResetState();
            Assert.True(GameServer.Server.Start(0));
            Application.HostSetDataPaths(null, m_Persistent);
            TableManager.Instance.Init(true);
            RunUntil(() => TableManager.Instance.LoadingRatio >= 1f);
            VData.Instance.Init();
            // The UI root the title scene placed and kept over scene loads (UIManager).
            EngineLoop.BuildSceneFromView("Scenes/" + GameConf.TitleSceneName + "/UI Root");
            Screen.Events.Clear();
            UIStateManager.Instance.SetNextState(typeof(Screen));
        }

        /// <summary>
        /// The screen set a reply's UI events go to (UIStateManager's current state): it keeps
        /// each event's name and parameters, and opens the alerts as the town's does.
        /// </summary>
        protected class Screen : UIState_Base
        {
            public static readonly List<KeyValuePair<string, object[]>> Events = new List<KeyValuePair<string, object[]>>();

            public override void OnEvent(EventMessage msg)
            {
                base.OnEvent(msg);
                EventMessageEx ex = msg as EventMessageEx;
                Events.Add(new KeyValuePair<string, object[]>(msg.Msg, ex == null || ex.InParams == null ? new object[0] : (object[])ex.InParams.Clone()));
                // as the town's screen set shows an alert
                if (msg.Msg == "OpenAlertPopup")
                    CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), ex.InParams);
            }

            /// <summary>
            /// The parameters of the last such event, null before one came.
            /// </summary>
            public static object[] Got(string name)
            {
                KeyValuePair<string, object[]> last = Events.FindLast(e => e.Key == name);
                return last.Key == null ? null : last.Value;
            }
        }

        /// <summary>
        /// Table rows the job needs (game data, as the table files would hold them), read by the
        /// game's own table reader on the client and given to the server stand-in's tables.
        /// </summary>
        protected static void Rows<T>(string json) where T : TableData
        {
            Dictionary<int, T> rows = null;
            Assert.True(JsonNetHelper.ReadFile(new MemoryStream(Encoding.UTF8.GetBytes(json)), ref rows));
            TableManager.Get<T>();
            Dictionary<int, TableData> table;
            if (!TableManager.Instance.TablesDatas.TryGetValue(typeof(T), out table))
                TableManager.Instance.TablesDatas[typeof(T)] = table = new Dictionary<int, TableData>();
            foreach (KeyValuePair<int, T> row in rows)
                table[row.Key] = row.Value;
            lock (GameServer.Server.Sync)
            {
                JObject server = GameServer.Server.State.Tables.Get(typeof(T).Name) ?? new JObject();
                foreach (KeyValuePair<string, JToken> row in JObject.Parse(json))
                    server[row.Key] = row.Value;
                GameServer.Server.State.Tables.Set(typeof(T).Name, server);
            }
        }

        public void Dispose()
        {
            EngineLoop.ResetWorld();
            EngineLoop.LogWriter = m_EngineLog;
            GameServer.Server.Stop();
            Application.HostSetDataPaths(null, null);
            if (Directory.Exists(m_Persistent))
                Directory.Delete(m_Persistent, true);
        }

        /// <summary>
        /// Seeds the server's account and hero (seed adds the job's goods and things), then joins
        /// the Battle link and waits until the hero stands in its town room.
        /// </summary>
        protected void Join(Action<GameServer.Hero> seed = null)
        {
            long accountIndex, credential;
            lock (GameServer.Server.Sync)
            {
                GameServer.ServerState state = GameServer.Server.State;
                GameServer.Account account = state.CreateAccount("player", "pw", "device");
                account.Credential = credential = state.NewCredential();
                accountIndex = account.Index;
                Hero = state.CreateHero(account, "Hero", 1, 1);
                account.SelectedHero = Hero.Index;
                if (seed != null)
                    seed(Hero);
            }
            VData.Instance.UserData.setAccountAuth(accountIndex, credential);
            Assert.True(NetworkManager.Instance.ConnectBattle(GameServer.Server.Address, GameServer.Server.BattlePort));
            RunUntil(() => VData.Instance.UserData.roomInfo != null);
        }

        /// <summary>
        /// Reads the server's state under its lock.
        /// </summary>
        protected static T OnServer<T>(Func<T> read)
        {
            lock (GameServer.Server.Sync)
                return read();
        }

        protected static NetBattleProxy Proxy { get { return NetworkManager.Instance.Battle.Proxy; } }

        protected static readonly Nettention.Proud.HostID Server = Nettention.Proud.HostID.HostID_Server;
        protected static readonly Nettention.Proud.RmiContext Reliable = Nettention.Proud.RmiContext.ReliableSend;

        protected static void RunUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out");
                AssertNoFault();
                EngineLoop.RunFrame();
                System.Threading.Thread.Sleep(1);
            }
            AssertNoFault();
        }

        static void AssertNoFault()
        {
            Assert.Empty(EngineLoop.Exceptions);
            string log = s_Log.ToString();
            int at = log.IndexOf("Exception occured from recv-message");
            Assert.True(at < 0, at < 0 ? "" : log.Substring(at, Math.Min(1500, log.Length - at)));
        }

        /// <summary>
        /// Whether the game logged this (e.g. the error a refusal shows the player).
        /// </summary>
        protected static bool Logged(string text)
        {
            return s_Log.ToString().Contains(text);
        }

        /// <summary>
        /// The pieces in one of InvenMng's four stores.
        /// </summary>
        protected static int Stored(eINVENTORY type)
        {
            return ((InvenStorage)VData.Instance.InvenMng.getAt((int)type)).count;
        }
    }
}
