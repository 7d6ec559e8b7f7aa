using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The start's jobs from the program's first scene, the opening, as example/ starts
    /// it: each scene's objects built when it loads, a fresh run as StartTests sets one up.
    /// </summary>
    [Collection("Engine")]
    public class StartJobsTests : System.IDisposable
    {
        readonly StartTests m_Run = new StartTests();

        public StartJobsTests()
        {
            SceneManager.sceneLoaded += BuildScene;
            System.Environment.SetEnvironmentVariable(BuildInfo.ENV_WEB_ADDRESS, GameServer.WebServer.Address);
        }

        public void Dispose()
        {
            SceneManager.sceneLoaded -= BuildScene;
            System.Environment.SetEnvironmentVariable(BuildInfo.ENV_WEB_ADDRESS, null);
            GameServer.WebServer.PatchFolder = null;
            m_Run.Dispose();
        }

        // the front web server's settings file, as a user edits it
        static void SetMarket(string inspectStatus, string apkVersion)
        {
            System.IO.Directory.CreateDirectory(Application.persistentDataPath);
            System.IO.File.WriteAllText(GameServer.WebServer.ConfigFile, "{ \"isAdmin\": false, \"marketConfig\": { \"apkVersion\": \"" + apkVersion
                + "\", \"apkMarketURL\": \"http://127.0.0.1/market/\", \"inspectStatus\": \"" + inspectStatus + "\", \"inspectMessage\": \"Back at noon.\" } }");
        }

        static void BuildScene(Scene scene, LoadSceneMode mode)
        {
            StartTests.BuildScene(scene.name);
        }

        static void Click(string path)
        {
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        static bool Shown(string path)
        {
            GameObject go = UICamera.Find(path);
            return go != null && go.activeInHierarchy;
        }

        static string Text(string path)
        {
            return UICamera.Find(path).GetComponent<UILabel>().text;
        }

        // the program's first scene, up to the opening's market check answered
        static void StartOpening()
        {
            SceneManager.LoadScene(GameConf.OpenSceneName);
            StartTests.RunUntil(() => Shown("AlertPopup/OKBtn"));
        }

        // the opening's start button, on to the title with the server's name shown
        static void EnterTitle()
        {
            StartOpening();
            OpenTitle();
        }

        static void OpenTitle()
        {
            Click("AlertPopup/OKBtn");
            if (Shown("UserAgreementsPopup(Clone)/BtnConfirm"))
            {
                Click("SprCheckBg_1");
                Click("SprCheckBg_2");
                Click("BtnConfirm");
            }
            StartTests.RunUntil(() => Shown("OpeningMain/StartBtn"));
            Click("OpeningMain/StartBtn");
            StartTests.RunUntil(() => UICamera.Find("Title/TitleMain") != null && StartTests.ServerName().Length > 0);
        }

        /// <summary>
        /// The opening shows the download notice and, on a first run, the terms; both ticks
        /// lift the dim, confirming keeps the agreement in LocalAppInfo; the clips play and Skip
        /// moves to the next; the start button goes to the title, which logs in.
        /// </summary>
        [Fact]
        public void The_opening_takes_the_terms_plays_the_clips_and_starts_the_title()
        {
            StartOpening();
            Assert.IsType<OpeningUI_Running>(UIStateManager.Instance.GetCurState());
            Assert.Equal(TableHelper.GetAPKText(120), Text("AlertPopup/Lb_Desc"));
            Assert.True(Shown("UserAgreementsPopup(Clone)/BtnConfirm/SprBtnDim"));

            Click("AlertPopup/OKBtn");
            Click("SprCheckBg_1");
            Assert.True(Shown("SprCheckBg_1/SprCheck_1"));
            Assert.True(Shown("BtnConfirm/SprBtnDim"));
            Click("SprCheckBg_2");
            Assert.False(Shown("BtnConfirm/SprBtnDim"));
            Click("BtnConfirm");
            StartTests.RunUntil(() => !Shown("UserAgreementsPopup(Clone)/BtnConfirm"));
            Assert.True(LocalAppInfo.GetCurLocalAppInfo().IsAgreements);

            StartTests.RunUntil(() => Shown("OpeningMain/StartBtn") && Shown("OpeningMain/Clip_1(Clone)"));
            Assert.Equal("Skip", Text("OpeningMain/SkipBtn/Lb_Skip"));
            Click("OpeningMain/SkipBtn");
            StartTests.RunUntil(() => Shown("OpeningMain/Clip_2(Clone)"));
            Assert.False(Shown("OpeningMain/Clip_1(Clone)"));

            Click("OpeningMain/StartBtn");
            StartTests.RunUntil(() => UICamera.Find("Title/TitleMain") != null && StartTests.ServerName().Length > 0);
            Assert.Null(UICamera.Find("OpeningMain"));
            Assert.IsType<TitleState_Running>(GameStateManager.Instance.GetCurrentState());

            // the next run keeps the agreement: no terms again
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            StartOpening();
            EngineLoop.RunFrames(3);
            Assert.Null(UICamera.Find("UserAgreementsPopup(Clone)"));
        }

        /// <summary>
        /// Once the server name is shown, the title shows the "touch to start" prompt, which
        /// fades in.
        /// </summary>
        [Fact]
        public void The_title_shows_the_touch_to_start_prompt_with_the_server_name()
        {
            EnterTitle();
            Assert.True(Shown("Title/TitleMain/TouchToStart/Spr_TouchToStart"));
            UISprite prompt = UICamera.Find("Spr_TouchToStart").GetComponent<UISprite>();
            StartTests.RunUntil(() => prompt.alpha >= 1f);
        }

        /// <summary>
        /// The server button opens the picker with the two servers the Entry server lists;
        /// picking the second names it on the title, entering goes to the lobby and the choice is
        /// kept for the next run.
        /// </summary>
        [Fact]
        public void The_server_picker_lists_both_servers_and_keeps_the_second()
        {
            EnterTitle();
            Assert.Equal("Server 1", StartTests.ServerName());
            Click("Title/TitleMain/ServerSelectBtn");
            StartTests.RunUntil(() => Shown("ServerSelectPopup(Clone)/Btn_Enter"));
            Assert.Equal("Server 1", Text("WrapContent/Line_0/Item_0/Lb_ServerName"));
            Assert.Equal("Server 2", Text("WrapContent/Line_0/Item_1/Lb_ServerName"));
            Assert.False(Shown("WrapContent/Line_1"));
            Assert.True(Shown("WrapContent/Line_0/Item_0/Spr_Select"));

            Click("WrapContent/Line_0/Item_1");
            Assert.Equal("Server 2", StartTests.ServerName());
            Assert.True(Shown("WrapContent/Line_0/Item_1/Spr_Select"));
            Assert.False(Shown("WrapContent/Line_0/Item_0/Spr_Select"));
            Click("ServerSelectPopup(Clone)/Btn_Enter");
            StartTests.RunUntil(() => GameStateManager.Instance.GetCurrentState() is CreatePlayerState_Running);
            Assert.Equal(2, LocalAppInfo.GetCurLocalAppInfo().ServerSelectIndex);

            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            EnterTitle();
            Assert.Equal("Server 2", StartTests.ServerName());
        }

        // the title's tap to start, on to the character scene ready for input
        static void EnterCharacterSelect()
        {
            EnterTitle();
            Click("Title/TitleMain/TouchToStart");
            StartTests.RunUntil(() => UICamera.Find("CharacterSelectPanel(Clone)/Center/Btn_Center") != null && !UIManager.getinstance.IsNetworkBlock);
        }

        /// <summary>
        /// Each class and weapon set shows its own active skills on the character select (the Thief's preview with its controller).
        /// </summary>
        [Fact]
        public void Each_class_shows_its_own_skills_on_the_character_select()
        {
            EnterCharacterSelect();
            Assert.Equal("Shield Bash", Text("Left/Lb_SkillName"));

            Click("Left/Class_Thief");
            StartTests.RunUntil(() => Text("Left/Lb_SkillName") == "Rake");
            Assert.Contains(Object.FindObjectsOfType(typeof(Animator)), a => ((Animator)a).runtimeAnimatorController != null && ((Animator)a).runtimeAnimatorController.name == "Thief");
            Click("Left/Weapon2");
            Assert.Equal("Stab", Text("Left/Lb_SkillName"));
            Click("Left/ActiveSkill5");
            Assert.Equal("Assassinate", Text("Left/Lb_SkillName"));
            Click("Left/ActiveSkill3");
            Assert.Equal("Poison Blade", Text("Left/Lb_SkillName"));
            Assert.Equal("Coats the blades with poison.", Text("Left/Lb_SkillDesc"));
        }

        /// <summary>
        /// B notes: the job panel shows the overdrive skill, with its own description, only in the
        /// advanced job view, its button switching there and back.
        /// </summary>
        [Fact]
        public void The_job_panel_shows_the_overdrive_skill_only_in_the_advanced_view()
        {
            EnterCharacterSelect();
            Assert.False(Shown("Right/OverDriveSkill"));
            Click("Right/JobBtn");
            Assert.True(Shown("Right/OverDriveSkill"));
            Assert.Equal("Overdrive: the shield stops every blow for a while.", Text("Right/OverDriveSkill/Lb_OverDriveSkillDesc"));
            Click("Right/JobBtn");
            Assert.False(Shown("Right/OverDriveSkill"));
        }

        /// <summary>
        /// B notes: a name holding a banned word is refused on the name popup with the ban alert,
        /// and the field is cleared; nothing goes to the server.
        /// </summary>
        [Fact]
        public void A_name_with_a_banned_word_is_refused()
        {
            EnterCharacterSelect();
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UICamera.Find("CharacterNameInputPopup(Clone)/Input_Name") != null);
            Assert.True(UICamera.Type("CharacterNameInputPopup(Clone)/Input_Name", "xadminx"));
            Click("CharacterNameInputPopup(Clone)/Btn_Create");
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal(TableHelper.GetText(50233), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal(string.Empty, UICamera.Find("CharacterNameInputPopup(Clone)/Input_Name").GetComponent<UIInput>().value);
            lock (GameServer.Server.Sync)
                Assert.DoesNotContain("REQ_HeroCreate", GameServer.Server.Lobby.Received);
        }

        /// <summary>
        /// The front web server's config comes over HTTP. Closed, the opening offers only a
        /// restart or quit and no terms; a newer build on the market stops the title (when it runs
        /// the check itself) with the global alert, before any login.
        /// </summary>
        [Fact]
        public void The_market_check_stops_a_closed_server_and_an_old_build()
        {
            SetMarket("Close", "1");
            StartOpening();
            Assert.Equal(TableHelper.GetAPKText(858), Text("AlertPopup/Lb_Desc"));
            Assert.True(Shown("AlertPopup/CancleBtn"));
            EngineLoop.RunFrames(3);
            Assert.Null(UICamera.Find("UserAgreementsPopup(Clone)"));

            EngineLoop.ResetWorld();
            SetMarket("Open", "2");
            StartTests.StartTitleScene();
            StartTests.RunUntil(() => Shown("GlobalAlertPopup(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal(TableHelper.GetAPKText((int)APK_STRING_INDEX.VERSION), Text("GlobalAlertPopup(Clone)/BasicPopup/Lb_Text"));
            EngineLoop.RunFrames(30);
            lock (GameServer.Server.Sync)
                Assert.Empty(GameServer.Server.Entry.Received);
        }

        /// <summary>
        /// The back key on the title asks whether to quit; yes quits, and the quit logs out of
        /// the Entry link.
        /// </summary>
        [Fact]
        public void The_back_key_on_the_title_quits_and_logs_out()
        {
            EnterTitle();
            DungeonTests.Key(KeyCode.Escape);
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Confirm"));
            Assert.Equal(TableHelper.GetText(99907), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));

            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            Assert.True(EngineLoop.QuitRequested);
            EngineLoop.RunFrame();
            StartTests.RunUntil(() => { lock (GameServer.Server.Sync) return GameServer.Server.Entry.Received.Contains("REQ_Logout"); });
        }

        // a hero made on the name popup and played: the town ready for input, its entry popups closed
        static void EnterTown()
        {
            EnterCharacterSelect();
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UICamera.Find("CharacterNameInputPopup(Clone)/Input_Name") != null);
            Assert.True(UICamera.Type("CharacterNameInputPopup(Clone)/Input_Name", "Alice"));
            Click("CharacterNameInputPopup(Clone)/Btn_Create");
            StartTests.RunUntil(() => VData.Instance.UserData.IsCreateHero() && !UIManager.getinstance.IsNetworkBlock);
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && !UIManager.getinstance.IsNetworkBlock
                && WebviewManager.Instance.IsCompleteTownInitWebview);
            ProgressJobTests.EntryPopupsUntil(null);
        }

        /// <summary>
        /// The options' info tab shows the Google and Facebook bind buttons; a bind asks first,
        /// then goes to the sign-in, which fails: nothing is sent to the server, the block goes and
        /// the buttons still offer the link.
        /// </summary>
        [Fact]
        public void A_bind_on_the_options_info_tab_fails_at_the_sign_in()
        {
            EnterTown();
            Click("Menu/Btn_Option");
            StartTests.RunUntil(() => Shown("GameOptionPopupPanel(Clone)/InfoTab"));
            Click("GameOptionPopupPanel(Clone)/InfoTab");
            Assert.Equal(TableHelper.GetText(10121), Text("InfoFrame/Btn_Google/Lb_Google"));
            Assert.Equal(TableHelper.GetText(10122), Text("InfoFrame/Btn_Facebook/Lb_Facebook"));

            foreach (string bind in new[] { "InfoFrame/Btn_Google", "InfoFrame/Btn_Facebook" })
            {
                Click(bind);
                StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Confirm"));
                Assert.Equal(TableHelper.GetText(2215), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
                Click("AlertPopupPanel(Clone)/Btn_Confirm");
                StartTests.RunUntil(() => !Shown("AlertPopupPanel(Clone)/Btn_Confirm"));
                EngineLoop.RunFrames(5);
                Assert.False(UIManager.getinstance.IsNetworkBlock);
            }
            Assert.Equal(TableHelper.GetText(10121), Text("InfoFrame/Btn_Google/Lb_Google"));
            Assert.Equal(TableHelper.GetText(10122), Text("InfoFrame/Btn_Facebook/Lb_Facebook"));
            Assert.Equal(0, LocalAppInfo.GetCurLocalAppInfo().IsGoogleLogin);
            Assert.Equal(0, LocalAppInfo.GetCurLocalAppInfo().IsFacebookLogin);
            lock (GameServer.Server.Sync)
                Assert.DoesNotContain("REQ_SdkConnect", GameServer.Server.Battle.Received);
        }

        /// <summary>
        /// A second login of the same account (another device: a second client on the Entry
        /// server stand-in) gets Login_User_Kickout, and its retry gets in; the first client's links
        /// are closed by the server and its reconnect is refused (the code's unexpected-error alert).
        /// </summary>
        [Fact]
        public void A_second_login_of_the_account_kicks_the_first()
        {
            EnterTown();
            LocalAppInfo info = LocalAppInfo.GetCurLocalAppInfo();
            string id = info.UserID, password = info.GetPassword();
            System.Collections.Generic.List<QuavaRen.AccountAuth> answers = new System.Collections.Generic.List<QuavaRen.AccountAuth>();
            ENTRY_C2S.Proxy proxy;
            Nettention.Proud.NetClient net = LoginOnAnotherDevice(answers, out proxy);
            Nettention.Proud.HostID server = Nettention.Proud.HostID.HostID_Server;
            Assert.Equal(QuavaRen.AccountAuth.Login_User_Kickout, answers[0]);

            // the first client's link is cut; its reconnect on the old credential is refused
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal(TableHelper.GetText("ReconnectResult.Not_Reconnect"), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            proxy.REQ_AccountAuthentication(server, Nettention.Proud.RmiContext.ReliableSend, id, password, 0);
            StartTests.RunUntil(() => { net.FrameMove(); return answers.Count == 2; });
            Assert.Equal(QuavaRen.AccountAuth.OK, answers[1]);
            net.Disconnect();
        }

        /// <summary>
        /// The kicked device's alert restarts the game; its OK goes through the opening back to the
        /// title, whose start logs the account in again into the town.
        /// </summary>
        [Fact]
        public void A_kicked_device_is_back_on_the_title_and_logs_in_again()
        {
            EnterTown();
            ENTRY_C2S.Proxy proxy;
            LoginOnAnotherDevice(new System.Collections.Generic.List<QuavaRen.AccountAuth>(), out proxy).Disconnect();
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Center"));
            Click("AlertPopupPanel(Clone)/Btn_Center");
            StartTests.RunUntil(() => Shown("AlertPopup/OKBtn"));
            OpenTitle();
            Click("Title/TitleMain/TouchToStart");
            StartTests.RunUntil(() => UICamera.Find("CharacterSelectPanel(Clone)/Center/Btn_Center") != null && !UIManager.getinstance.IsNetworkBlock);
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && !UIManager.getinstance.IsNetworkBlock);
        }

        /// <summary>
        /// A guest account the server has lost gets "The account does not exist." on the title; its OK
        /// restarts the game (the title's scene load let go) through the opening back to the title, which logs in again.
        /// </summary>
        [Fact]
        public void An_unknown_account_is_back_on_the_title()
        {
            EnterCharacterSelect();
            GameServer.Server.ResetState();
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            StartOpening();
            for (int i = 0; i < 2; i++)
            {
                Click("AlertPopup/OKBtn");
                StartTests.RunUntil(() => Shown("OpeningMain/StartBtn"));
                Click("OpeningMain/StartBtn");
                StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)/Btn_Center"));
                Assert.Equal(TableHelper.GetAPKText((int)QuavaRen.AccountAuth.NotFoundInfo), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
                Click("AlertPopupPanel(Clone)/Btn_Center");
                StartTests.RunUntil(() => Shown("AlertPopup/OKBtn"));
            }
        }

        // The account logs in on another device (a second client on the Entry server stand-in)
        static Nettention.Proud.NetClient LoginOnAnotherDevice(System.Collections.Generic.List<QuavaRen.AccountAuth> answers, out ENTRY_C2S.Proxy proxy)
        {
            LocalAppInfo info = LocalAppInfo.GetCurLocalAppInfo();
            Nettention.Proud.NetClient net = new Nettention.Proud.NetClient();
            proxy = new ENTRY_C2S.Proxy();
            ENTRY_S2C.Stub stub = new ENTRY_S2C.Stub();
            stub.RES_AccountAuthentication = (remote, ctx, result, accountIndex, credential, type, blockEndTime) => { answers.Add(result); return true; };
            net.AttachProxy(proxy);
            net.AttachStub(stub);
            bool joined = false;
            net.JoinServerCompleteHandler = (join, reply) => joined = join.errorType == Nettention.Proud.ErrorType.ErrorType_Ok;
            Assert.True(net.Connect(new Nettention.Proud.NetConnectionParam { serverIP = "127.0.0.1", serverPort = GameServer.Server.EntryPort }));
            StartTests.RunUntil(() => { net.FrameMove(); return joined; });
            proxy.REQ_AccountAuthentication(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, info.UserID, info.GetPassword(), 0);
            StartTests.RunUntil(() => { net.FrameMove(); return answers.Count == 1; });
            return net;
        }

        static uint Crc(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        // the patch server's folder: each bundle with its version, and the file list naming them
        static void Serve(string folder, int gameVersion, params (string name, int version, string content)[] bundles)
        {
            System.IO.Directory.CreateDirectory(folder);
            System.Text.StringBuilder list = new System.Text.StringBuilder("{ \"GameVersion\": " + gameVersion + ", \"Bundles\": [");
            foreach (var b in bundles)
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(b.content);
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(folder, b.name), bytes);
                list.Append((list[list.Length - 1] == '[' ? " " : ", ") + "{ \"Name\": \"" + b.name + "\", \"Version\": " + b.version + ", \"CRC\": " + Crc(bytes) + " }");
            }
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, GameConf.PatchFileName_Android), list + " ] }");
            GameServer.WebServer.PatchFolder = folder;
        }

        static AssetBundleManager Patch()
        {
            ResManager res = ResManager.Instance;
            res.Init(true);
            bool listed = false;
            res.StartCoroutine(Listed(res, () => listed = true));
            StartTests.RunUntil(() => listed);
            res.StartCoroutine(res.StartPatch());
            StartTests.RunUntil(() => res.IsPatchComplete);
            return res.AssetBundleMgr;
        }

        static System.Collections.IEnumerator Listed(ResManager res, System.Action done)
        {
            yield return res.StartCoroutine(res.StartPatchInfoLoad());
            done();
        }

        /// <summary>
        /// ResManager's patch in bundle mode against the patch server's folder: the bundles not
        /// yet here are downloaded into persistentDataPath and noted in the local versions; the next
        /// patch fetches only the bundle whose version went up; a downloaded bundle is given out.
        /// </summary>
        [Fact]
        public void The_patch_downloads_the_bundles_that_changed()
        {
            ApplicationManager.Instance.Init();
            string folder = System.IO.Path.Combine(Application.persistentDataPath, "served");
            string bundles = System.IO.Path.Combine(Application.persistentDataPath, "Bundles");
            Serve(folder, 1, ("ui.unity3d", 1, "ui one"), ("table.unity3d", 1, "table one"));
            AssetBundleManager patch = Patch();
            Assert.Equal(2, patch.PatchFileCount);
            Assert.Equal(2, patch.CheckFileCount);
            Assert.Equal(1f, patch.TotalProgress());
            Assert.Equal("ui one", System.IO.File.ReadAllText(System.IO.Path.Combine(bundles, "ui.unity3d")));
            Assert.NotNull(patch.GetAssetBunldle("ui.unity3d"));
            Assert.Null(patch.GetAssetBunldle("map.unity3d"));

            EngineLoop.ResetWorld();
            ApplicationManager.Instance.Init();
            Serve(folder, 2, ("ui.unity3d", 2, "ui two"), ("table.unity3d", 1, "table one"));
            patch = Patch();
            Assert.Equal(1, patch.PatchFileCount);
            Assert.Equal("ui two", System.IO.File.ReadAllText(System.IO.Path.Combine(bundles, "ui.unity3d")));
            Assert.Contains("\"ui.unity3d\": 2", System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath, StorageInfo.BundlesVersionFileName)));
        }
    }
}
