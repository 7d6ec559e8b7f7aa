using System;
using System.Diagnostics;
using System.Threading;
using GameServer;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The challenge modes (start-and-jobs §4 E1–E6) through the game's own links and handlers
    /// against the game server's stand-in: a hero logged in on the Battle link (the link's own
    /// REQ_CredentialCheck and Battle_CredentialCheck's REQ_HeroInfo), then each mode's requests.
    /// </summary>
    [Collection("Engine")]
    public class ModesTests : IDisposable
    {
        readonly Hero m_Hero;

        public ModesTests()
        {
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            GameServer.Server.ResetState();
            Assert.True(GameServer.Server.Start(0));
            TableManager.Instance.Init(true);
            RunUntil(() => TableManager.Instance.LoadingRatio >= 1f);
            Singleton<VData>.Instance.Init();
            // The title step keeps the entry address; the other services are added as the moves name them.
            Singleton<VData>.Instance.SetEntryServer();

            lock (GameServer.Server.Sync)
            {
                ServerState state = GameServer.Server.State;
                Account account = state.CreateAccount("modes", "pw", "device");
                account.Credential = state.NewCredential();
                m_Hero = state.CreateHero(account, "hero", 1, 1);
                account.SelectedHero = m_Hero.Index;
                VData.Instance.UserData.setAccountAuth(account.Index, account.Credential);
            }
        }

        public void Dispose()
        {
            NetworkManager.Instance.CloseAll();
            EngineLoop.ResetWorld();
            GameServer.Server.Stop();
        }

        static void RunUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out " + string.Join(",", GameServer.Server.Battle.Received) + " / " + string.Join(",", GameServer.Server.Collect.Received) + " / " + GameStateManager.Instance.GetCurrentState());
                Assert.Empty(EngineLoop.Exceptions);
                EngineLoop.RunFrame();
                Thread.Sleep(1);
            }
            Assert.Empty(EngineLoop.Exceptions);
        }

        static int Count(Service service, string rmiName)
        {
            lock (GameServer.Server.Sync)
                return service.Received.FindAll(n => n == rmiName).Count;
        }

        // The Battle link joined and its hero loaded (Battle_HeroInfo's SetAvatarInfo).
        NetworkManager JoinBattle()
        {
            NetworkManager manager = NetworkManager.Instance;
            Assert.True(manager.ConnectBattle(GameServer.Server.Address, GameServer.Server.BattlePort));
            RunUntil(() => Count(GameServer.Server.Battle, "REQ_HeroInfo") == 1 && VData.Instance.Player.index == m_Hero.Index);
            return manager;
        }

        /// <summary>
        /// E1: REQ_ChallengeList's answer fills VData.ChallengeTower (floors and free tries).
        /// </summary>
        [Fact]
        public void Challenge_list_fills_the_challenge_tower()
        {
            CUserChallenge floor = new CUserChallenge();
            floor.m_templateID = 1;
            floor.m_stage = 2;
            lock (GameServer.Server.Sync)
                m_Hero.Challenges[floor.m_templateID] = floor;
            NetworkManager manager = JoinBattle();

            manager.Battle.Proxy.REQ_ChallengeList(HostID.HostID_Server, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex, m_Hero.Index);
            RunUntil(() => VData.Instance.ChallengeTower.FreeChallengeCount > 0);
            Assert.Equal(TableManager.Get<Table_DATA_CONFIG>(100).tower_Of_Challenge_Free, VData.Instance.ChallengeTower.FreeChallengeCount);
            Assert.Equal(2, VData.Instance.ChallengeTower.UserChallengeList.Find(c => c.m_templateID == 1).m_stage);
        }

        // A UI state with no screen of its own, to hold the challenge menu as the town's does.
        public class HostUI : UIState_Base
        {
        }

        // The UI root and the challenge menu (ChallengeModeSelectState) opened on a plain UI
        // state, as the town's challenge button opens it.
        static UISubState_Base OpenChallengeMenu()
        {
            EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
            UIStateManager.Instance.SetNextState(typeof(HostUI));
            return UIStateManager.Instance.GetCurState().SetPopup(typeof(ChallengeModeSelectState));
        }

        /// <summary>
        /// E6: the challenge menu's collection button asks REQ_CDungeonEntrance; the answer keeps
        /// the channel's room and moves the hero to the CDungeon service (REQ_Move_Server), the
        /// Collect link joins and checks its credential, and the hero info starts CollectState_Ready.
        /// </summary>
        [Fact]
        public void Collection_dungeon_entrance_moves_to_the_collect_server()
        {
            NetworkManager manager = JoinBattle();
            OpenChallengeMenu();

            UIStateManager.SendEventMessage("OnClickCollect");
            RunUntil(() => GameStateManager.Instance.GetCurrentState() is CollectState_Ready);
            lock (GameServer.Server.Sync)
                Assert.Equal(m_Hero.PendingCollectRoom, VData.Instance.Collect.RoomID);
            Assert.NotEqual(0, VData.Instance.Collect.RoomID);
            Assert.True(manager.Collect.IsConnect());
            Assert.Equal(1, Count(GameServer.Server.Collect, "REQ_CredentialCheck"));
            Assert.Equal(1, Count(GameServer.Server.Collect, "REQ_HeroInfo"));
        }
    }
}
