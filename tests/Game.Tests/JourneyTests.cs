using Nettention.Proud;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The journey from the title into the town on the stand-ins,
    /// each test a fresh run as StartTests sets one up, driven by taps on the
    /// views as the player makes them.
    /// </summary>
    [Collection("Engine")]
    public class JourneyTests : System.IDisposable
    {
        readonly StartTests m_Run = new StartTests();

        public JourneyTests()
        {
            SceneManager.sceneLoaded += BuildLaterScene;
        }

        public void Dispose()
        {
            SceneManager.sceneLoaded -= BuildLaterScene;
            m_Run.Dispose();
        }

        // the later scenes' objects when the engine has loaded them (the title's are StartTitleScene's)
        static void BuildLaterScene(Scene scene, LoadSceneMode mode)
        {
            if (scene.name != GameConf.TitleSceneName)
                StartTests.BuildScene(scene.name);
        }

        static int Received(GameServer.Service service, string rmiName)
        {
            lock (GameServer.Server.Sync)
                return service.Received.FindAll(n => n == rmiName).Count;
        }

        static UserData User { get { return VData.Instance.UserData; } }

        internal static void Click(string path)
        {
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        // the title, a tap to start, the lobby, and the character scene ready for input
        internal static void EnterCharacterSelect()
        {
            StartTests.StartTitleScene();
            StartTests.RunUntil(() => StartTests.ServerName().Length > 0);
            Click("Title/TitleMain/TouchToStart");
            StartTests.RunUntil(() => UICamera.Find("CharacterSelectPanel(Clone)/Center/Btn_Center") != null && !UIManager.getinstance.IsNetworkBlock);
        }

        internal static void CreateHero(string name)
        {
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UICamera.Find("CharacterNameInputPopup(Clone)/Input_Name") != null);
            Assert.True(UICamera.Type("CharacterNameInputPopup(Clone)/Input_Name", name));
            Click("CharacterNameInputPopup(Clone)/Btn_Create");
        }

        // a new player makes a swordman with this name and plays with it into the town
        internal static void EnterTown(string name)
        {
            EnterCharacterSelect();
            CreateHero(name);
            StartTests.RunUntil(() => User.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Received(GameServer.Server.Battle, "REQ_OtherHeroBlockList") == 1);
        }

        /// <summary>
        /// The tap sends Entry REQ_Move_Server, the client moves to the lobby, whose credential
        /// check is followed by the hero list the server pushes; the character scene opens on it.
        /// </summary>
        [Fact]
        public void Tap_to_start_enters_the_lobby_with_the_pushed_hero_list()
        {
            StartTests.StartTitleScene();
            StartTests.RunUntil(() => StartTests.ServerName().Length > 0);
            lock (GameServer.Server.Sync)
                GameServer.Server.State.CreateHero(GameServer.Server.State.FindAccount(User.accountIndex), "Thea", (int)eREQUIREMENT_CLASS.THIEF, 2);

            Click("Title/TitleMain/TouchToStart");
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is CreatePlayerState_Running);

            Assert.Equal(1, Received(GameServer.Server.Entry, "REQ_Move_Server"));
            Assert.Equal(1, Received(GameServer.Server.Lobby, "REQ_CredentialCheck"));
            Assert.True(User.IsHasHero(eREQUIREMENT_CLASS.THIEF));
            Assert.Equal("Thea", User.getHasHero(eREQUIREMENT_CLASS.THIEF).name);
            Assert.False(User.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN));
        }

        /// <summary>
        /// A hero made on the name popup (Lobby REQ_HeroCreate) is owned at once and is in the
        /// next hero list the lobby sends; a name another hero has is refused on the popup.
        /// </summary>
        [Fact]
        public void A_created_hero_is_in_the_next_hero_list_and_a_taken_name_is_refused()
        {
            EnterCharacterSelect();
            lock (GameServer.Server.Sync)
                GameServer.Server.State.CreateHero(GameServer.Server.State.CreateAccount("other", "pw", "device"), "Taken", (int)eREQUIREMENT_CLASS.THIEF, 1);

            CreateHero("Taken");
            StartTests.RunUntil(() => UICamera.Find("CharacterNameInputPopup(Clone)/Lb_Alert").GetComponent<UILabel>().enabled);
            Assert.Equal(TableHelper.GetText(50208), UICamera.Find("CharacterNameInputPopup(Clone)/Lb_Alert").GetComponent<UILabel>().text);
            Assert.False(User.IsCreateHero());
            Click("CharacterNameInputPopup(Clone)/Btn_OK");
            Click("CharacterNameInputPopup(Clone)/Btn_Close");

            CreateHero("Alice");
            StartTests.RunUntil(() => User.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN));
            long index = User.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index;
            User.clearHasHero();
            NetworkManager.Instance.Lobby.Proxy.REQ_HeroList(HostID.HostID_Server, RmiContext.ReliableSend);
            StartTests.RunUntil(() => User.IsCreateHero());
            Assert.Equal(index, User.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index);
            Assert.Equal("Alice", User.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).name);
        }

        /// <summary>
        /// "Start" on an owned hero selects it on the lobby, moves to the battle (town) server,
        /// loads the hero and enters a room, then the town state follows.
        /// </summary>
        [Fact]
        public void Playing_with_a_hero_reaches_the_town_with_the_player_and_its_room()
        {
            EnterCharacterSelect();
            CreateHero("Alice");
            StartTests.RunUntil(() => User.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);

            Click("Center/Btn_Center");
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is TownState_Running);

            ActorData hero = User.getHasHero(eREQUIREMENT_CLASS.SWORDMAN);
            Assert.Equal(hero.index, VData.Instance.Player.index);
            Assert.Equal("Alice", VData.Instance.Player.name);
            Assert.Equal(eREQUIREMENT_CLASS.SWORDMAN, VData.Instance.Player.pClass);
            Assert.NotNull(User.roomInfo);
            lock (GameServer.Server.Sync)
                Assert.Equal(GameServer.Server.State.FindHero(hero.index).RoomID, User.roomInfo.m_roomID);
            Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_HeroInfo"));
        }

        /// <summary>
        /// The town's character select button goes back to the character scene, whose states
        /// start afresh; Start there enters the town again, twice in a row.
        /// </summary>
        [Fact]
        public void Back_to_the_character_select_and_start_again_twice()
        {
            EnterTown("Alice");
            for (int i = 0; i < 2; ++i)
            {
                Click("LeftPopup/Btn_CharacterSelect");
                StartTests.RunUntil(() => UICamera.Find("CharacterSelectPanel(Clone)/Center/Btn_Center") != null && !UIManager.getinstance.IsNetworkBlock);
                Assert.Equal("Lv.1\nAlice", UICamera.Find("CharacterSelectPanel(Clone)/Center/Lb_NameShadow").GetComponent<UILabel>().text);
                Click("Center/Btn_Center");
                StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Received(GameServer.Server.Battle, "REQ_AttendanceStampCheck") == i + 1);
            }
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// The town waits for the episode chain (NetworkManager.LoadEpisode = -1), then its UI
        /// runs, the end of loading is sent and the HUD shows the player's goods.
        /// </summary>
        [Fact]
        public void The_town_entry_sync_completes()
        {
            EnterCharacterSelect();
            CreateHero("Alice");
            StartTests.RunUntil(() => User.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Received(GameServer.Server.Battle, "REQ_OtherHeroBlockList") == 1);

            Assert.Equal(-1, NetworkManager.Instance.LoadEpisode);
            Assert.NotEmpty(VData.Instance.EpisodeMng.EpisodeList);
            Assert.Equal(1, Received(GameServer.Server.Battle, "NOTI_EndLoadingTown"));
            Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_MissionList"));
            Assert.Equal(VData.Instance.Player.gold.ToString("n0"), UICamera.Find("TownMainPanel(Clone)/Goods/Gold/Lb_Count").GetComponent<UILabel>().text);
            Assert.Equal("Alice", UICamera.Find("TownMainPanel(Clone)/Profile/Lb_Name").GetComponent<UILabel>().text);
        }

        /// <summary>
        /// A second player in the same town (a second client's Battle link on the server stand-in,
        /// on the game's own proxy and stub, as a second example joins it): each is told of the
        /// other's hero, and the first player's town makes the second one's unit.
        /// </summary>
        [Fact]
        public void Two_players_in_one_town_see_each_other()
        {
            EnterTown("Alice");
            long alice = VData.Instance.Player.index;
            long accountIndex, credential, bob;
            lock (GameServer.Server.Sync)
            {
                GameServer.Account account = GameServer.Server.State.CreateAccount("bob", "pw", "device2");
                account.Credential = credential = GameServer.Server.State.NewCredential();
                accountIndex = account.Index;
                account.SelectedHero = bob = GameServer.Server.State.CreateHero(account, "Bob", (int)eREQUIREMENT_CLASS.THIEF, 1).Index;
            }

            Nettention.Proud.NetClient net = new Nettention.Proud.NetClient();
            BATTLE_C2S.Proxy proxy = new BATTLE_C2S.Proxy();
            BATTLE_S2C.Stub stub = new BATTLE_S2C.Stub();
            System.Collections.Generic.List<long> seen = new System.Collections.Generic.List<long>();
            stub.NOTI_HeroList_Add = (remote, ctx, hero) => { seen.Add(hero.m_index); return true; };
            net.AttachProxy(proxy);
            net.AttachStub(stub);
            bool joined = false;
            net.JoinServerCompleteHandler = (info, reply) => joined = info.errorType == Nettention.Proud.ErrorType.ErrorType_Ok;
            Assert.True(net.Connect(new Nettention.Proud.NetConnectionParam { serverIP = "127.0.0.1", serverPort = GameServer.Server.BattlePort }));
            StartTests.RunUntil(() => { net.FrameMove(); return joined; });
            Nettention.Proud.HostID server = Nettention.Proud.HostID.HostID_Server;
            proxy.REQ_CredentialCheck(server, Nettention.Proud.RmiContext.ReliableSend, accountIndex, credential);
            proxy.REQ_QuickEnterRoom(server, Nettention.Proud.RmiContext.ReliableSend);
            proxy.NOTI_EndLoadingTown(server, Nettention.Proud.RmiContext.ReliableSend);
            StartTests.RunUntil(() => { net.FrameMove(); return seen.Contains(alice) && VData.Instance.ActorMng.getActor(bob) != null; });

            Assert.Equal("Bob", VData.Instance.ActorMng.getActor(bob).name);
            Assert.NotNull(GameUnitManager.Instance.FindUnit(bob.ToString()));
            net.Disconnect();
        }
    }
}
