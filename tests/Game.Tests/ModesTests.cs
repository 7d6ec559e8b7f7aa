using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using GameServer;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;
using Newtonsoft.Json.Linq;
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
            // The hero's class row names its bare armour (shipped without); the plainest items for it.
            Dictionary<int, TableData> items = new Dictionary<int, TableData>();
            for (int i = 1; i <= 5; i++)
                items[i] = new Table_ITEM_INFO { index = i };
            TableManager.Instance.TablesDatas[typeof(Table_ITEM_INFO)] = items;
            Table_PC_RACE race = TableManager.Get<Table_PC_RACE>(1);
            race.nude_Pc_Armor_Head_Item = new Table_Code { table = "Table_ITEM_INFO", index = 1 };
            race.nude_Pc_Armor_Upper_Item = new Table_Code { table = "Table_ITEM_INFO", index = 2 };
            race.nude_Pc_Armor_Pants_Item = new Table_Code { table = "Table_ITEM_INFO", index = 3 };
            race.nude_Pc_Armor_Glove_Item = new Table_Code { table = "Table_ITEM_INFO", index = 4 };
            race.nude_Pc_Armor_Boots_Item = new Table_Code { table = "Table_ITEM_INFO", index = 5 };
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
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out " + string.Join(",", GameServer.Server.Battle.Received) + " / " + string.Join(",", GameServer.Server.Collect.Received) + " / " + string.Join(",", GameServer.Server.Raid.Received) + " / " + string.Join(",", GameServer.Server.PvP.Received) + " / " + GameStateManager.Instance.GetCurrentState());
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
        // It also keeps the names of the UI events the handlers send.
        public class HostUI : UIState_Base
        {
            public readonly List<KeyValuePair<string, object[]>> Events = new List<KeyValuePair<string, object[]>>();

            public override void OnEvent(EventMessage msg)
            {
                base.OnEvent(msg);
                EventMessageEx ex = msg as EventMessageEx;
                Events.Add(new KeyValuePair<string, object[]>(msg.Msg, ex == null ? null : ex.InParams));
            }

            public object[] Last(string name)
            {
                int i = Events.FindLastIndex(e => e.Key == name);
                return i < 0 ? null : Events[i].Value;
            }
        }

        // The UI root and the challenge menu (ChallengeModeSelectState) opened on a plain UI
        // state, as the town's challenge button opens it.
        static HostUI OpenChallengeMenu()
        {
            EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
            UIStateManager.Instance.SetNextState(typeof(HostUI));
            HostUI host = (HostUI)UIStateManager.Instance.GetCurState();
            host.SetPopup(typeof(ChallengeModeSelectState));
            return host;
        }

        /// <summary>
        /// E6: the challenge menu's collection button asks REQ_CDungeonEntrance; the answer keeps
        /// the channel's room and moves the hero to the CDungeon service (REQ_Move_Server), the
        /// Collect link joins and checks its credential, the hero info starts CollectState_Ready, which
        /// enters the channel's room (REQ_EnterRoom; the dungeon's own view is not shipped, so the
        /// test stops there).
        /// </summary>
        [Fact]
        public void Collection_dungeon_entrance_moves_to_the_collect_server()
        {
            // The collection dungeon's map row (shipped empty), the one CollectDungeonData keeps.
            Dictionary<int, TableData> maps = new Dictionary<int, TableData>();
            maps[1] = new Table_COLLECTION_DUNGEON { index = 1, map_Filename = "Collect", collection_Dungeon_Bg_Sound = new Table_Code() };
            TableManager.Instance.TablesDatas[typeof(Table_COLLECTION_DUNGEON)] = maps;
            VData.Instance.Collect.Init();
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
            RunUntil(() => Count(GameServer.Server.Collect, "REQ_EnterRoom") == 1);
        }

        /// <summary>
        /// E2: the raid's room list shows another hero's open room; entering it (REQ_RaidSelectRoomEnter)
        /// keeps the room and moves to the Raid service, whose link checks the credential, loads the
        /// hero and enters the room (VData.Raid); the hero's ready comes back as its NOTI_RaidReady.
        /// </summary>
        [Fact]
        public void Raid_room_from_the_list_is_entered_on_the_raid_server_and_readied()
        {
            RaidRoom room;
            lock (GameServer.Server.Sync)
            {
                ServerState state = GameServer.Server.State;
                state.Tables.Set("Table_RAID", JObject.Parse("{\"1\":{\"index\":1}}"));
                Hero owner = state.CreateHero(state.CreateAccount("owner", "pw", "device2"), "owner", 1, 1);
                room = state.NewRaidRoom(1, "open", false, owner.Index);
                room.Slots[0] = owner.Index;
            }
            NetworkManager manager = JoinBattle();
            HostUI host = OpenChallengeMenu();

            manager.Battle.Proxy.REQ_RaidRoomList(HostID.HostID_Server, RmiContext.ReliableSend, 1, 0, 10);
            RunUntil(() => host.Last("RES_RaidRoomList") != null);
            CRoomSummInfo summ = Assert.Single((List<CRoomSummInfo>)host.Last("RES_RaidRoomList")[0]);
            Assert.Equal("open", summ.m_title);

            manager.Battle.Proxy.REQ_RaidSelectRoomEnter(HostID.HostID_Server, RmiContext.ReliableSend, summ.m_room_id, 0, 0);
            RunUntil(() => VData.Instance.Raid.RoomInfo != null);
            Assert.True(manager.Raid.IsConnect());
            Assert.Equal(room.ID, VData.Instance.Raid.SvrRaidID);
            Assert.Equal(room.ID, VData.Instance.Raid.RoomInfo.m_room_id);
            Assert.Equal(2, VData.Instance.Raid.Roomheroes.FindAll(h => h.m_index != 0).Count);
            Assert.Equal(1, Count(GameServer.Server.Raid, "REQ_CredentialCheck"));

            manager.Raid.Proxy.REQ_RaidReady(HostID.HostID_Server, RmiContext.ReliableSend);
            RunUntil(() => host.Last("NOTI_RaidReady") != null);
            Assert.Equal(m_Hero.Index, (long)host.Last("NOTI_RaidReady")[0]);
            Assert.NotNull(host.Last("RES_RaidReady"));
        }

        /// <summary>
        /// E3: a friendly 1:1 match (REQ_PvP1_Matching); the server's stand-in opponent comes after
        /// its wait and Battle_PvP1_MatchingResult keeps the room, faction and opponent in VData.PvP.
        /// The lobby's steps (PvPLobbyState, whose view is not shipped) are taken as it takes them:
        /// the PvP address kept and REQ_Move_Server(PvP), then on Battle_Move_Server's
        /// "RES_Move_Server_PvP" the PvP link joined; its credential check and hero info answer, and
        /// the room entry PvPState_Ready sends fills both sides; the end of loading starts the match.
        /// </summary>
        [Fact]
        public void Friendly_match_moves_to_the_pvp_server_and_enters_the_room()
        {
            NetworkManager manager = JoinBattle();
            HostUI host = OpenChallengeMenu();

            manager.Battle.Proxy.REQ_PvP1_Matching(HostID.HostID_Server, RmiContext.ReliableSend, (int)PvpPlayType.FRIENDLY);
            RunUntil(() => host.Last("RES_PvP1_MatchingResult") != null);
            object[] match = host.Last("RES_PvP1_MatchingResult");
            Assert.Equal(PvP1_MatchingResult.SUCCESS, (PvP1_MatchingResult)match[0]);
            Assert.NotEqual(0, VData.Instance.PvP.RoomWarID);
            Assert.Equal(m_Hero.TemplateID, VData.Instance.PvP.LoadingEnemyData.m_hero_info.m_templateID);

            NamedAddrPort pvp = (NamedAddrPort)match[2];
            VData.Instance.ServerData.SetAt(eServerType.PvP, pvp.addr, pvp.port);
            manager.Battle.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend, VData.Instance.Player.accountIndex, ServerMode.ServerMode_PvP);
            RunUntil(() => host.Last("RES_Move_Server_PvP") != null);
            manager.ConnectPvP();
            RunUntil(() => host.Last("RES_PvP_HeroInfo") != null);
            Assert.Equal(1, Count(GameServer.Server.PvP, "REQ_PvP_CredentialCheck"));

            manager.PvP.Proxy.REQ_PvP_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend, VData.Instance.PvP.RoomWarID);
            RunUntil(() => VData.Instance.PvP.ContainAlly(m_Hero.Index) && VData.Instance.PvP.EnemyHeroes != null && Array.Exists(VData.Instance.PvP.EnemyHeroes, h => h != null && h.m_index != 0));

            // The end of loading PvPState_Running sends: the match clock starts (PvP_NOTI_StartSync).
            manager.PvP.Proxy.REQ_PvP_EndLoading(HostID.HostID_Server, RmiContext.ReliableSend);
            RunUntil(() => host.Last("NOTI_PvPStartSync") != null);
            Assert.Equal(0, (int)host.Last("NOTI_PvPStartSync")[0]);
        }

        /// <summary>
        /// E2: a room made from the town (REQ_RaidMakeRoom) is entered on the Raid service through
        /// Battle_RaidMakeRoom's move, with its title and secrecy in VData.Raid.
        /// </summary>
        [Fact]
        public void Raid_room_made_in_town_is_entered_on_the_raid_server()
        {
            lock (GameServer.Server.Sync)
                GameServer.Server.State.Tables.Set("Table_RAID", JObject.Parse("{\"1\":{\"index\":1}}"));
            NetworkManager manager = JoinBattle();

            manager.Battle.Proxy.REQ_RaidMakeRoom(HostID.HostID_Server, RmiContext.ReliableSend, 1, "mine", true);
            RunUntil(() => VData.Instance.Raid.RoomInfo != null);
            Assert.True(manager.Raid.IsConnect());
            Assert.Equal("mine", VData.Instance.Raid.RoomInfo.m_roomtitle);
            Assert.True(VData.Instance.Raid.RoomInfo.m_bSecret);
            Assert.Equal(VData.Instance.Raid.SvrRaidID, VData.Instance.Raid.RoomInfo.m_room_id);
        }
    }
}
