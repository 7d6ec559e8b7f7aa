using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// System jobs (start-and-jobs §4 A10, A11, S1) through the game's own code: the title started
    /// as StartTests starts it, against the game server's stand-in on free ports.
    /// </summary>
    [Collection("Engine")]
    public class SystemJobsTests : IDisposable
    {
        readonly StartTests m_Run = new StartTests();

        public SystemJobsTests()
        {
            SceneManager.sceneLoaded += ProgressJobTests.BuildLaterScene;
        }

        public void Dispose()
        {
            SceneManager.sceneLoaded -= ProgressJobTests.BuildLaterScene;
            m_Run.Dispose();
        }

        // the title scene up to the server name the lobby list gives (StartTests, steps 1–6)
        static void StartTitleUntilLoggedIn()
        {
            StartTests.StartTitleScene();
            StartTests.RunUntil(() => MonoSingleton<TitleMain>.Instance.Lb_ServerName.gameObject.activeInHierarchy);
        }

        static int Count(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Entry.Received.FindAll(n => n == rmiName).Count;
        }

        // a player with a hero (made on the server stand-in, selected as the lobby selects it)
        // whose Battle link joins and gets its hero info (the credential check, REQ_HeroInfo)
        static GameServer.Hero JoinBattle()
        {
            StartTitleUntilLoggedIn();
            GameServer.Hero hero;
            lock (GameServer.Server.Sync)
            {
                GameServer.Account account = GameServer.Server.State.FindAccount(ApplicationManager.Instance.LocalInfo.UserID);
                hero = GameServer.Server.State.CreateHero(account, "hero", 1, 1);
                account.SelectedHero = hero.Index;
            }
            Assert.True(NetworkManager.Instance.ConnectBattle("127.0.0.1", GameServer.Server.BattlePort));
            StartTests.RunUntil(() => VData.Instance.Player != null && VData.Instance.Player.index == hero.Index);
            return hero;
        }

        static int BattleCount(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Battle.Received.FindAll(n => n == rmiName).Count;
        }

        /// <summary>
        /// C12: REQ_ServerTime on the Battle link; Battle_ServerTime sets ServerTimeManager's clock
        /// from the server's answer.
        /// </summary>
        [Fact]
        public void Server_time_sets_the_server_clock()
        {
            JoinBattle();
            Assert.False(MonoSingletonWithCreateDontDestory<ServerTimeManager>.IsValid());
            DateTime before = DateTime.Now.AddSeconds(-1);
            NetworkManager.Instance.Battle.Proxy.REQ_ServerTime(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
            StartTests.RunUntil(() => MonoSingletonWithCreateDontDestory<ServerTimeManager>.IsValid());

            Assert.Equal(1, BattleCount("REQ_ServerTime"));
            DateTime now = ServerTimeManager.Instance.Now;
            Assert.InRange(now, before, DateTime.Now.AddSeconds(1));
        }

        /// <summary>
        /// U1: DevCheatManager adds the DevConsole stand-in's Console and the cheat components,
        /// which register their commands by name; "AddGold 500" sends REQ_AddGold through the
        /// game's Battle proxy and Battle_AddGold sets the gold the server answers.
        /// </summary>
        [Fact]
        public void Dev_console_AddGold_adds_gold_on_the_server()
        {
            GameServer.Hero hero = JoinBattle();
            long gold;
            lock (GameServer.Server.Sync)
                gold = hero.Gold;
            Assert.NotNull(DevCheatManager.Instance);
            EngineLoop.RunFrames(2);
            Assert.NotNull(DevCheatManager.GetCheat<CheatGoods>());

            Assert.True(DevConsole.Console.RunCommand("AddGold 500"));
            StartTests.RunUntil(() => VData.Instance.UserData.gold == gold + 500);
            Assert.Equal(1, BattleCount("REQ_AddGold"));
            lock (GameServer.Server.Sync)
                Assert.Equal(gold + 500, hero.Gold);
        }

        /// <summary>
        /// R1: the hero info of a new hero (tutorial 0) runs TutorialManager.PlayTutorial, which
        /// sets up the shipped Table_TUTORIAL row (the skill tutorial) on its start page; the skip
        /// button (OnSkip) makes the page send REQ_TutorialCheck, and Battle_TutorialCheck's
        /// answer completes it on the server and in the client.
        /// </summary>
        [Fact]
        public void Skipped_tutorial_is_completed_through_the_server()
        {
            GameServer.Hero hero = JoinBattle();
            EngineLoop.RunFrames(2);
            Assert.False(TutorialManager.Instance.IsPlaying);

            TutorialManager.Instance.OnSkip();
            Assert.True(TutorialManager.Instance.IsSkip);
            StartTests.RunUntil(() => TutorialManager.Instance.IsSkip == false);

            Assert.Equal(1, BattleCount("REQ_TutorialCheck"));
            lock (GameServer.Server.Sync)
                Assert.Equal(1L, hero.TutorialIndex);
            // no row after it: nothing is left to skip
            TutorialManager.Instance.OnSkip();
            Assert.False(TutorialManager.Instance.IsSkip);
        }

        /// <summary>
        /// A10 on the town's link: the battle server drops it; TryReconnect("Battle") joins again
        /// and the join sends REQ_Reconnect_User, whose answer (Battle_Reconnect_User) keeps the
        /// credential and ends the reconnect.
        /// </summary>
        [Fact]
        public void Dropped_battle_link_resumes_with_reconnect_user()
        {
            GameServer.Hero hero = JoinBattle();
            lock (GameServer.Server.Sync)
                GameServer.Server.Battle.DropAll();
            StartTests.RunUntil(() => NetworkManager.Instance.IsReconnect);
            StartTests.RunUntil(() => BattleCount("REQ_Reconnect_User") == 1 && NetworkManager.Instance.IsReconnect == false);

            Assert.True(NetworkManager.Instance.Battle.IsConnect());
            Assert.Equal(hero.Index, VData.Instance.Player.index);
        }

        /// <summary>
        /// A11: the back key on the title with no popup open asks 99907; its confirm button runs
        /// ApplicationManager.Quit, and on the application's quit NetworkManager closes the Entry
        /// link with REQ_Logout.
        /// </summary>
        [Fact]
        public void Quit_confirmation_on_the_title_logs_out_of_entry()
        {
            StartTitleUntilLoggedIn();

            UIStateManager.Instance.OnBackKey();
            AlertPopupState alert = Assert.IsType<AlertPopupState>(UIStateManager.Instance.GetCurState().Popup);
            Assert.Contains("label \"" + TableHelper.GetText(99907) + "\"", UIScreen.Describe());

            int logouts = Count("REQ_Logout");
            Assert.True(UICamera.Click(alert.AlertPopup.transform.Find("Btn_Confirm").gameObject));
            StartTests.RunUntil(() => Count("REQ_Logout") == logouts + 1);
            Assert.Null(UIStateManager.Instance.GetCurState().Popup);
            Assert.True(EngineLoop.QuitRequested);
            Assert.Null(NetworkManager.Instance.Entry);
        }

        /// <summary>
        /// A10: the entry server drops the link; the link's leave handler calls
        /// NetworkManager.TryReconnect("Entry"), which joins the same address again and, on the
        /// join, runs the login again for the same account.
        /// </summary>
        [Fact]
        public void Dropped_entry_link_reconnects_and_logs_in_again()
        {
            StartTitleUntilLoggedIn();
            long accountIndex = VData.Instance.UserData.accountIndex;
            int auths = Count("REQ_AccountAuthentication");
            int creates = Count("REQ_CreateAccount_atServer");

            lock (GameServer.Server.Sync)
                GameServer.Server.Entry.DropAll();
            StartTests.RunUntil(() => Count("REQ_AccountAuthentication") == auths + 1 && NetworkManager.Instance.Entry != null && NetworkManager.Instance.Entry.IsConnect());

            Assert.Equal(creates, Count("REQ_CreateAccount_atServer"));
            Assert.Equal(accountIndex, VData.Instance.UserData.accountIndex);
        }
        static bool Checked(string path)
        {
            return UICamera.Find(path).GetComponent<UISprite>().enabled;
        }

        /// <summary>
        /// Q1: the options popup shows each line with its texts; music off, raid invites off
        /// (REQ_OptionChange), the highest frame rate and the near camera are kept (LocalAppInfo,
        /// the server's hero) and shown again after a restart; the popup closes.
        /// </summary>
        [Fact]
        public void Q1_options_are_kept_across_a_restart_and_the_popup_closes()
        {
            const string Frame = "GameOptionPopupPanel(Clone)/OptionFrame/";
            ProgressJobTests.EnterTown();
            ProgressJobTests.Click("Menu/Btn_Option");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Frame + "TownCameraFov"));
            Assert.Equal("Auto lock", ProgressJobTests.Text(Frame + "AutoLock/Lb_Name"));
            Assert.Equal("Raid invites", ProgressJobTests.Text(Frame + "RaidInvite/Lb_Name"));
            Assert.Equal("Off", ProgressJobTests.Text(Frame + "PvPInvite/Btn_1/Lb_Active"));
            Assert.Equal("High", ProgressJobTests.Text(Frame + "FrameDegree/Btn_2/Lb_Active"));
            Assert.True(Checked(Frame + "BGM/Btn_0/Spr_Check"));
            Assert.True(Checked(Frame + "RaidInvite/Btn_0/Spr_Check"));

            ProgressJobTests.Click(Frame + "BGM/Btn_1");
            ProgressJobTests.Click(Frame + "RaidInvite/Btn_1");
            ProgressJobTests.Click(Frame + "FrameDegree/Btn_2");
            ProgressJobTests.Click(Frame + "TownCameraFov/Btn_0");
            StartTests.RunUntil(() => ProgressJobTests.Received("REQ_OptionChange") == 1);
            Assert.True(Checked(Frame + "BGM/Btn_1/Spr_Check"));
            ProgressJobTests.Click("GameOptionPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("GameOptionPopupPanel(Clone)") == null);

            // a second run: a new world, the options read again from the saved LocalAppInfo
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            typeof(LocalAppInfo).GetField("CurLocalAppInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            ProgressJobTests.EnterTown(false);
            ProgressJobTests.Click("Menu/Btn_Option");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Frame + "TownCameraFov"));
            Assert.True(Checked(Frame + "BGM/Btn_1/Spr_Check"));
            Assert.False(Checked(Frame + "BGM/Btn_0/Spr_Check"));
            Assert.True(Checked(Frame + "RaidInvite/Btn_1/Spr_Check"));
            Assert.True(Checked(Frame + "PvPInvite/Btn_0/Spr_Check"));
            Assert.True(Checked(Frame + "FrameDegree/Btn_2/Spr_Check"));
            Assert.True(Checked(Frame + "TownCameraFov/Btn_0/Spr_Check"));
            Assert.False(Checked(Frame + "TownCameraFov/Btn_1/Spr_Check"));
        }

        /// <summary>
        /// S1: the options' info tab shows the account number, the version and its buttons; Crew
        /// opens the credits, which scroll up and close themselves once past the end.
        /// </summary>
        [Fact]
        public void S1_info_tab_shows_the_account_and_its_credits_scroll_by_and_close()
        {
            const string Info = "GameOptionPopupPanel(Clone)/InfoFrame/";
            ProgressJobTests.EnterTown();
            ProgressJobTests.Click("Menu/Btn_Option");
            ProgressJobTests.Click("GameOptionPopupPanel(Clone)/InfoTab");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Info + "Btn_Crew"));
            Assert.False(ProgressJobTests.Shown("GameOptionPopupPanel(Clone)/OptionFrame"));
            Assert.Equal(VData.Instance.UserData.accountIndex.ToString(), ProgressJobTests.Text(Info + "Lb_UserID"));
            Assert.Equal(ApplicationManager.Instance.BuildInfo.GetDisplayVersionString(), ProgressJobTests.Text(Info + "Lb_VersionValue"));
            Assert.Equal("Credits", ProgressJobTests.Text(Info + "Btn_Crew/Lb_Crew"));
            Assert.Equal("Coupon", ProgressJobTests.Text(Info + "Btn_Coupon/Lb_Coupon"));

            ProgressJobTests.Click(Info + "Btn_Crew");
            StartTests.RunUntil(() => ProgressJobTests.Shown("CreditPanel(Clone)/ScrollView"));
            Assert.Contains("label \"PRODUCTION DIRECTOR\"", UIScreen.Describe());
            UIScrollView scroll = UICamera.Find("CreditPanel(Clone)/ScrollView").GetComponent<UIScrollView>();
            float start = scroll.transform.localPosition.y;
            EngineLoop.RunFor(1f);
            Assert.True(scroll.transform.localPosition.y > start);
            EngineLoop.RunFor(60f);
            Assert.Null(UICamera.Find("CreditPanel(Clone)"));
            Assert.Empty(EngineLoop.Exceptions);
        }
    }
}
