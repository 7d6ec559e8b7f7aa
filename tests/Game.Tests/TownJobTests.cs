using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Town jobs from the program's start: the journey into the town, then the town's
    /// buttons, against the server stand-in.
    /// </summary>
    [Collection("Engine")]
    public class TownJobTests : System.IDisposable
    {
        readonly JourneyTests m_Run = new JourneyTests();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        static int Received(GameServer.Service service, string rmiName)
        {
            lock (GameServer.Server.Sync)
                return service.Received.FindAll(n => n == rmiName).Count;
        }

        static void Click(string path)
        {
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        static GameObject Find(string path)
        {
            return UICamera.Find(path);
        }

        // the journey: a new hero made (what it holds on the server set up) and played, the town
        // running with its entry notice up
        static void EnterTown(System.Action<GameServer.Hero> onServer = null)
        {
            JourneyTests.EnterCharacterSelect();
            JourneyTests.CreateHero("Alice");
            StartTests.RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
            if (onServer != null)
                lock (GameServer.Server.Sync)
                    onServer(GameServer.Server.State.FindHero(VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index));
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => Find("WebviewPopupPanel(Clone)/Btn_Close") != null);
        }

        /// <summary>
        /// The town opens its notice by itself; the web view loads nothing (its failure
        /// path drops it), the back key, as its close, goes on with the entry queue to the
        /// attendance check, and Btn_Notice opens the same popup again.
        /// </summary>
        [Fact]
        public void Entry_notice_closes_on_to_the_attendance_check_and_Btn_Notice_opens_it_again()
        {
            EnterTown();
            // the web view's failed load removes it (WebviewManager.OnLoadComplete)
            StartTests.RunUntil(() => MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.transform.childCount == 0);

            DungeonTests.Key(KeyCode.Escape);
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_AttendanceEventStampCheck") == 1);
            Assert.Null(Find("WebviewPopupPanel(Clone)"));

            Click("TownSubPanel(Clone)/LeftPopup/Btn_Notice");
            StartTests.RunUntil(() => Find("WebviewPopupPanel(Clone)/Btn_Close") != null);
        }

        /// <summary>
        /// Btn_Emoticon opens the frame with the hero class's emoticons (Table_EMOTICON); one
        /// picked plays over the hero, goes to the server and closes the frame.
        /// </summary>
        [Fact]
        public void An_emoticon_picked_from_the_frame_plays_over_the_hero_and_goes_to_the_server()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            Click("TownSubPanel(Clone)/Btn_Emoticon");
            StartTests.RunUntil(() => Find("TownSubPanel(Clone)/EmoticonPopup") != null);
            Assert.Equal("emoticon_greeting", Find("EmoticonPopup/Emoticon_1").GetComponent<UISprite>().spriteName);
            Assert.Equal("emoticon_laugh", Find("EmoticonPopup/Emoticon_2").GetComponent<UISprite>().spriteName);
            Assert.Null(Find("EmoticonPopup/Emoticon_3"));

            Click("EmoticonPopup/Emoticon_2");
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "NOTI_EmothionIcon") == 1);
            Assert.Null(Find("TownSubPanel(Clone)/EmoticonPopup"));
            Assert.Contains("sprite emoticon_laugh", UIScreen.Describe());
            Assert.True(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsCurrentCtrlState(typeof(PlayerCtrlState_Emotion)));
        }

        /// <summary>
        /// The two banners the server holds show on BannerFrame, one point each; the first
        /// tap opens the notice (its eUI_ID), after five seconds the second banner is up and its
        /// tap asks for the mail list.
        /// </summary>
        [Fact]
        public void The_servers_banners_rotate_and_a_tap_goes_where_the_banner_sends_it()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => Find("TownSubPanel(Clone)/BannerFrame/Tex_Banner_1") != null);
            Assert.Equal(1, Received(GameServer.Server.Battle, "REQ_EventBannerInfo"));
            UIGrid points = Find("BannerFrame/Grid_Point").GetComponent<UIGrid>();
            Assert.Equal(2, points.transform.childCount);
            Assert.Equal("event_listpoint_002", points.transform.GetChild(0).GetComponent<UISprite>().spriteName);

            Click("BannerFrame/Tex_Banner_1");
            StartTests.RunUntil(() => Find("WebviewPopupPanel(Clone)/Btn_Close") != null);
            Click("WebviewPopupPanel(Clone)/Btn_Close");

            StartTests.RunUntil(() => points.transform.GetChild(1).GetComponent<UISprite>().spriteName == "event_listpoint_002");
            Assert.Equal("event_listpoint_001", points.transform.GetChild(0).GetComponent<UISprite>().spriteName);
            Click("BannerFrame/Tex_Banner_1");
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_GetMailList") == 1);
        }

        /// <summary>
        /// With no banner held the frame stays hidden.
        /// </summary>
        [Fact]
        public void Without_banners_the_frame_stays_hidden()
        {
            lock (GameServer.Server.Sync)
                GameServer.Server.State.Banners.Clear();
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_EventBannerInfo") == 1 && MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.IsCompleteBannerTexture);
            EngineLoop.RunFrames(5);
            Assert.Null(Find("TownSubPanel(Clone)/BannerFrame"));
        }

        /// <summary>
        /// The signboard and rolling notices the server's settings hold come on town entry
        /// and show on the SignBoard and RollingNotice views (a hero's card find, its rarity and
        /// card name).
        /// </summary>
        [Fact]
        public void The_servers_signboard_and_rolling_notices_show_on_town_entry()
        {
            EnterTown();
            StartTests.RunUntil(() => Find("SignBoard(Clone)/LabelContent") != null);
            string text;
            lock (GameServer.Server.Sync)
                text = GameServer.Server.State.Signboards[0];
            Assert.Equal(text, Find("SignBoard(Clone)/LabelContent").GetComponent<UILabel>().text);
            StartTests.RunUntil(() => Find("SignBoard(Clone)").GetComponent<UIPanel>().alpha == 1f);

            StartTests.RunUntil(() => Find("RollingNotice(Clone)/LabelContent") != null);
            string notice = Find("RollingNotice(Clone)/LabelContent").GetComponent<UILabel>().text;
            Assert.Contains("[url=hero]Mia[/url]", notice);
            Assert.Contains("Rare", notice);
            Assert.Contains("Festival Card", notice);
        }

        /// <summary>
        /// Action points spent (on the server, as a chapter entry spends them) come back
        /// over time: the server pushes each one and the town's Lb_Count goes up, with the
        /// countdown on Lb_Time until the level's maximum, then MAX and no more.
        /// </summary>
        [Fact]
        public void Spent_action_points_come_back_and_the_town_shows_them()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            UILabel count = Find("TownMainPanel(Clone)/Goods/ActionPoint/Lb_Count").GetComponent<UILabel>();
            Assert.Equal("100/100", count.text);
            lock (GameServer.Server.Sync)
            {
                GameServer.Server.State.ActionPointRecoverySeconds = 1;
                GameServer.Server.State.FindHero(VData.Instance.Player.index).ActionPoint = 97;
            }

            StartTests.RunUntil(() => count.text == "98/100");
            UILabel time = Find("TownMainPanel(Clone)/Goods/ActionPoint/Lb_Time").GetComponent<UILabel>();
            Assert.NotEqual("MAX", time.text);
            StartTests.RunUntil(() => count.text == "99/100");
            StartTests.RunUntil(() => count.text == "100/100");
            Assert.Equal("MAX", time.text);

            // full: no more come back
            System.Threading.Thread.Sleep(1500);
            EngineLoop.RunFrames(10);
            Assert.Equal("100/100", count.text);
            Assert.Equal(100, OnServer(hero => hero.ActionPoint));
        }

        /// <summary>
        /// A monthly premium and a daily package the hero has bought show as two icons on
        /// PremiumFrame, the premium with its buff; a tap on it opens its stat frame. After the
        /// entry's attendance each pass's day reward (daily_Reward_*) shows, mailed.
        /// </summary>
        [Fact]
        public void Bought_premium_and_package_show_their_icons_and_the_premiums_buff()
        {
            EnterTown(hero =>
            {
                hero.Premiums.Add(new GameServer.OwnedPass { ID = 1, End = System.DateTime.Now.AddDays(30) });
                hero.Packages.Add(new GameServer.OwnedPass { ID = 1, End = System.DateTime.Now.AddDays(2) });
            });
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => Find("PremiumFrame/PremiumIcon(Clone)") != null);
            Assert.Equal("icon_buf_atk_001", Find("PremiumFrame/PremiumIcon").GetComponent<UISprite>().spriteName);
            Assert.Equal("ATK\n+5%", Find("PremiumFrame/PremiumIcon/Lb_Stat").GetComponent<UILabel>().text);
            Assert.Equal("icon_buf_cash_001", Find("PremiumFrame/PremiumIcon(Clone)").GetComponent<UISprite>().spriteName);

            Click("PremiumFrame/PremiumIcon");
            StartTests.RunUntil(() => Find("PremiumFrame/Stat/Lb_Time") != null && Find("PremiumFrame/Stat/Lb_Time").GetComponent<UILabel>().text != "");
            Assert.Equal("Monthly Premium", Find("PremiumFrame/Stat/Lb_Title").GetComponent<UILabel>().text);
            Assert.Equal("29d", Find("PremiumFrame/Stat/Lb_Time").GetComponent<UILabel>().text);
            Assert.Equal("Gold x1000 every day\nAttack +5%\n1 free card draws", Find("PremiumFrame/Stat/Lb_Desc").GetComponent<UILabel>().text);

            StartTests.RunUntil(() => Find("AttendancePopup(Clone)/Btn_Close") != null);
            Click("AttendancePopup(Clone)/Btn_Close");
            StartTests.RunUntil(() => Find("FXUI_CommonRewardEffect(Clone)/Lb_Title") != null && Find("FXUI_CommonRewardEffect(Clone)/Lb_Title").GetComponent<UILabel>().text == TableHelper.GetText(33011));
            StartTests.RunUntil(() => Find("FXUI_CommonRewardEffect(Clone)/Grid/Offset_0/RewardSlot(Clone)/IconSlot/Lb_Count") != null && Find("FXUI_CommonRewardEffect(Clone)/Grid/Offset_0/RewardSlot(Clone)/IconSlot/Lb_Count").GetComponent<UILabel>().text == "1,000");
            Click("FXUI_CommonRewardEffect(Clone)");
            StartTests.RunUntil(() => Find("FXUI_CommonRewardEffect(Clone)/Lb_Title") != null && Find("FXUI_CommonRewardEffect(Clone)/Lb_Title").GetComponent<UILabel>().text == TableHelper.GetText(33019));
            Assert.Equal(new[] { "Monthly premium", "Daily package" }, OnServer(hero => hero.Mails.FindAll(m => m.Text == "Daily reward").ConvertAll(m => m.Title).ToArray()));
        }

        /// <summary>
        /// With two new mails waiting, the town's mail button shows its "new" badge (the
        /// friend badge stays off without a friend request).
        /// </summary>
        [Fact]
        public void New_mail_lights_the_mail_badge()
        {
            EnterTown(hero =>
            {
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.GOLD, 0, 500, "gold", "");
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.CASH, 0, 20, "gems", "");
            });
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_NewIcon") >= 1 && Find("TownMainPanel(Clone)/Menu/Btn_Mail/Spr_New") != null);
            Assert.Null(Find("TownSubPanel(Clone)/LeftPopup/Btn_Friend/Spr_New"));
        }

        /// <summary>
        /// A friend request a second player sends in the town lights the friend button's
        /// "new" badge and tells who asked.
        /// </summary>
        [Fact]
        public void A_friend_request_in_the_town_lights_the_friend_badge()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => Received(GameServer.Server.Battle, "REQ_OtherHeroBlockList") == 1);
            EngineLoop.RunFrames(5);
            Assert.Null(Find("TownSubPanel(Clone)/LeftPopup/Btn_Friend/Spr_New"));
            using (SecondPlayer bob = new SecondPlayer("Bob", VData.Instance.UserData.roomInfo.m_roomID))
            {
                bob.Proxy.REQ_FriendRequestSend(HostID.HostID_Server, RmiContext.ReliableSend, bob.Hero.AccountIndex, bob.Hero.Index, VData.Instance.Player.index);
                bob.RunUntil(() => Find("TownSubPanel(Clone)/LeftPopup/Btn_Friend/Spr_New") != null);
                Assert.Equal("Bob sent you a friend request.", Find("NotificationPopup(Clone)/Lb_Msg").GetComponent<UILabel>().text);
            }
        }

        /// <summary>
        /// The avatar carries its name tag; a held arrow key walks it (its control goes from
        /// standing by to running), the run goes to the server (REQ_HeroMove, ending with a stop)
        /// and the server keeps where the hero stopped.
        /// </summary>
        [Fact]
        public void A_held_key_walks_the_avatar_and_the_server_hears_of_it()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            PlayerUnit avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
            StartTests.RunUntil(() => avatar.IsCurrentCtrlState(typeof(CharCtrlState_Manual)));
            Vector3 start = avatar.GetPosition();
            GameObject tag = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(avatar.Actor.index).GoNameTag;
            Assert.Equal("Alice", tag.transform.Find("Down/Lb_HeroName").GetComponent<UILabel>().text);

            Input.HostSetKey(KeyCode.UpArrow, true);
            StartTests.RunUntil(() => avatar.IsCurrentCtrlState(typeof(CharCtrlState_Run)) && Vector3.Distance(start, avatar.GetPosition()) > 3f);
            Assert.True(Received(GameServer.Server.Battle, "REQ_HeroMove") >= 2);
            Input.HostSetKey(KeyCode.UpArrow, false);
            StartTests.RunUntil(() => avatar.IsCurrentCtrlState(typeof(CharCtrlState_Manual)));
            Vector3 stop = avatar.GetPosition();

            StartTests.RunUntil(() => OnServer(hero => hero.Position) == stop);
            EngineLoop.RunFrames(30);
            Assert.Equal(stop, avatar.GetPosition());
        }

        static T OnServer<T>(System.Func<GameServer.Hero, T> read)
        {
            lock (GameServer.Server.Sync)
                return read(GameServer.Server.State.FindHero(VData.Instance.Player.index));
        }

        /// <summary>
        /// A second player's game as far as the town's Battle link goes: signed in on the server
        /// stand-in as its own hero, entering a town room, hearing the room's moves and emoticons.
        /// </summary>
        sealed class SecondPlayer : System.IDisposable
        {
            readonly NetClient m_Client = new NetClient();
            public readonly BATTLE_C2S.Proxy Proxy = new BATTLE_C2S.Proxy();
            readonly BATTLE_S2C.Stub m_Stub = new BATTLE_S2C.Stub();
            public readonly List<long> MovesHeard = new List<long>();
            public readonly List<int> EmoticonsHeard = new List<int>();
            bool m_SignedIn;
            public GameServer.Hero Hero;

            public SecondPlayer(string name, int roomID)
            {
                lock (GameServer.Server.Sync)
                {
                    GameServer.Account account = GameServer.Server.State.CreateAccount(name, "pw", name);
                    Hero = GameServer.Server.State.CreateHero(account, name, (int)eREQUIREMENT_CLASS.THIEF, 1);
                    account.SelectedHero = Hero.Index;
                    account.Credential = GameServer.Server.State.NewCredential();
                }
                m_Stub.RES_CredentialCheck = (remote, ctx, result) => { m_SignedIn = result == QuavaRen.AccountAuth.OK; return true; };
                m_Stub.NOTI_HeroMove = (remote, ctx, hero, stop, pos, next, dir, vel) => { MovesHeard.Add(hero); return true; };
                m_Stub.NOTI_EmothionIcon = (remote, ctx, hero, index) => { EmoticonsHeard.Add(index); return true; };
                m_Client.AttachProxy(Proxy);
                m_Client.AttachStub(m_Stub);
                NetConnectionParam param = new NetConnectionParam();
                param.serverIP = "127.0.0.1";
                param.serverPort = GameServer.Server.BattlePort;
                Assert.True(m_Client.Connect(param));
                RunUntil(() => m_Client.HasServerConnection());
                Proxy.REQ_CredentialCheck(HostID.HostID_Server, RmiContext.ReliableSend, Hero.AccountIndex, GameServer.Server.State.FindAccount(Hero.AccountIndex).Credential);
                RunUntil(() => m_SignedIn);
                Proxy.REQ_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend, roomID);
                // its town loaded, as a client tells
                Proxy.NOTI_EndLoadingTown(HostID.HostID_Server, RmiContext.ReliableSend);
            }

            // the game's frames and this player's link
            public void RunUntil(System.Func<bool> done)
            {
                StartTests.RunUntil(() => { m_Client.FrameMove(); return done(); });
            }

            public void Dispose()
            {
                m_Client.Disconnect();
            }
        }

        /// <summary>
        /// With a second player in the room: its hero shows in the town with its name tag
        /// and runs where its moves go, and its emoticon plays over it; the player's own walk and
        /// emoticon reach the second one.
        /// </summary>
        [Fact]
        public void A_second_player_walks_in_the_town_and_sees_the_players_walk_and_emoticon()
        {
            EnterTown();
            Click("WebviewPopupPanel(Clone)/Btn_Close");
            using (SecondPlayer bob = new SecondPlayer("Bob", VData.Instance.UserData.roomInfo.m_roomID))
            {
                GameUnitManager units = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance;
                bob.RunUntil(() => units.FindUnit(bob.Hero.Index) != null);
                CharUnit bobUnit = (CharUnit)units.FindUnit(bob.Hero.Index);
                bob.RunUntil(() => bobUnit.IsNetwork() && bobUnit.IsCurrentCtrlState(typeof(CharCtrlState_Manual)));
                GameObject tag = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(bob.Hero.Index).GoNameTag;
                Assert.Equal("Bob", tag.transform.Find("Down/Lb_HeroName").GetComponent<UILabel>().text);

                Vector3 from = bobUnit.GetPosition(), to = from + Vector3.forward * 2f;
                bob.Proxy.REQ_HeroMove(HostID.HostID_Server, RmiContext.ReliableSend, false, from, to, Vector3.forward, Vector3.forward * 5f);
                bob.RunUntil(() => bobUnit.IsCurrentCtrlState(typeof(CharCtrlState_Run)));
                bob.RunUntil(() => Vector3.Distance(bobUnit.GetPosition(), to) < 0.1f);
                bob.Proxy.REQ_HeroMove(HostID.HostID_Server, RmiContext.ReliableSend, true, to, to, Vector3.forward, Vector3.zero);
                bob.RunUntil(() => !bobUnit.IsCurrentCtrlState(typeof(CharCtrlState_Run)));

                Input.HostSetKey(KeyCode.RightArrow, true);
                bob.RunUntil(() => bob.MovesHeard.Contains(VData.Instance.Player.index));
                Input.HostSetKey(KeyCode.RightArrow, false);
                Click("TownSubPanel(Clone)/Btn_Emoticon");
                Click("EmoticonPopup/Emoticon_1");
                bob.RunUntil(() => bob.EmoticonsHeard.Contains(1));

                // Bob's own emoticon (his class's row) plays over his hero
                bob.Proxy.NOTI_EmothionIcon(HostID.HostID_Server, RmiContext.ReliableSend, bob.Hero.Index, 3);
                bob.RunUntil(() => bobUnit.IsCurrentCtrlState(typeof(PlayerCtrlState_Emotion)));
                Assert.Contains("sprite emoticon_bye", UIScreen.Describe());
            }
        }
    }
}
