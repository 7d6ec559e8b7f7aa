using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Skills, job change, missions, attendance and the card album from the program's
    /// start: the journey into the town as JourneyTests makes it, then the job's buttons.
    /// </summary>
    [Collection("Engine")]
    public class ProgressJobTests : System.IDisposable
    {
        readonly JourneyTests m_Run = new JourneyTests();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        // a tap comes in a later frame than the one before (objects destroyed in that frame are gone)
        internal static void Click(string path)
        {
            EngineLoop.RunFrame();
            StartTests.RunUntil(() => !UIManager.getinstance.IsNetworkBlock);
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        internal static int Received(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Battle.Received.FindAll(n => n == rmiName).Count;
        }

        internal static string Text(string path)
        {
            GameObject go = UICamera.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<UILabel>().text;
        }

        internal static bool Shown(string path)
        {
            GameObject go = UICamera.Find(path);
            return go != null && go.activeInHierarchy;
        }

        // tap to start, a swordman "Alice" made on the name popup (or the one made before), played into the town
        internal static void EnterTown(bool newHero = true, System.Action<GameServer.Hero> beforePlay = null)
        {
            JourneyTests.EnterCharacterSelect();
            if (newHero)
                JourneyTests.CreateHero("Alice");
            StartTests.RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
            if (beforePlay != null)
                lock (GameServer.Server.Sync)
                    beforePlay(GameServer.Server.State.FindHero(VData.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN).index));
            Click("Center/Btn_Center");
            StartTests.RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && !UIManager.getinstance.IsNetworkBlock);
            EngineLoop.RunFrames(30);
        }

        // the town's entry popups, closed one by one until the wanted one is up (none wanted: until
        // the queue has opened its last, as a player closes them on arriving); while the queue
        // waits on a popup that has no view (the notice's), the attendance button's popup, once
        // closed, lets it go on
        internal static void EntryPopupsUntil(string wanted)
        {
            System.Func<bool> done = () => wanted != null ? Shown(wanted) : !MonoSingletonWithCreate<TownFloatingPopupManager>.Instance.IsNextOpen;
            bool nudged = false;
            for (int i = 0; i < 8 && !done(); i++)
            {
                EngineLoop.RunFrame();
                for (float t = 0f; t < 3f && !done() && !Shown("WebviewPopupPanel(Clone)") && !Shown("AttendanceEventPopup(Clone)") && !Shown("AttendancePopup(Clone)"); t += EngineLoop.FrameDelta)
                    EngineLoop.RunFrame();
                if (done())
                    break;
                GameObject notice = UICamera.Find("WebviewPopupPanel(Clone)");
                VButton noticeClose = notice == null ? null : System.Array.Find(notice.GetComponentsInChildren<VButton>(), b => b.msg == "CloseWebviewPopup");
                // a stamp's reward plays before its popup closes
                if (noticeClose != null)
                    Assert.True(UICamera.Click(noticeClose.gameObject));
                else if (Shown("AttendanceEventPopup(Clone)"))
                {
                    EngineLoop.RunFor(3f);
                    Click("AttendanceEventPopup(Clone)/Btn_Close");
                }
                else if (Shown("AttendancePopup(Clone)"))
                {
                    EngineLoop.RunFor(3f);
                    Click("AttendancePopup(Clone)/Btn_Close");
                }
                else if (!nudged)
                {
                    nudged = true;
                    Click("LeftPopup/Btn_Attend");
                }
            }
            StartTests.RunUntil(done);
        }

        /// <summary>
        /// The skill panel lists the swordman's three class skills; the first is raised with its
        /// point and gold (REQ_SkillLevelUp), a second raise without points is refused, and a reset
        /// gives the point back for its gems.
        /// </summary>
        [Fact]
        public void Skill_panel_raises_refuses_and_resets_a_skill()
        {
            const string Panel = "SkillPanel(Clone)/";
            EnterTown();
            long gold = VData.Instance.UserData.gold;
            Click("Menu/Btn_Skill");
            StartTests.RunUntil(() => Shown(Panel + "FrameJob/FrameClass/Slot2/SkillSlot(Clone)"));
            for (int i = 0; i < 3; i++)
                Assert.Equal("Lv 1", Text(Panel + "FrameJob/FrameClass/Slot" + i + "/SkillSlot(Clone)/LevelFrame/Lb_Level"));
            Assert.Equal("Lv.2 Iron Will", Text(Panel + "FrameEnchant/ScrollView/WrapContent/Row1/Lb_Name"));
            Assert.Equal("1", Text(Panel + "Lb_Sp"));

            Click(Panel + "FrameEnchant/ScrollView/WrapContent/Row1/Btn_Learn");
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => Text(Panel + "Lb_Sp") == "0");
            Assert.Equal("Lv 2", Text(Panel + "FrameJob/FrameClass/Slot0/SkillSlot(Clone)/LevelFrame/Lb_Level"));
            Assert.Equal("Lv2 [Iron Will]", Text(Panel + "EffectPopup/Lb_Title"));
            Assert.Equal(gold - 100, VData.Instance.UserData.gold);
            StartTests.RunUntil(() => !Shown(Panel + "EffectPopup"));

            Click(Panel + "FrameEnchant/ScrollView/WrapContent/Row2/Btn_Learn");
            Assert.Equal(TableHelper.GetText(98134), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Center");

            int gem = VData.Instance.UserData.gem;
            Click(Panel + "Btn_ResetSkill");
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => Text(Panel + "Lb_Sp") == "1");
            Assert.Equal("Lv 1", Text(Panel + "FrameJob/FrameClass/Slot0/SkillSlot(Clone)/LevelFrame/Lb_Level"));
            Assert.Equal(gem - TableHelper.GetConfigData(100).need_Skill_Reset_Cash, VData.Instance.UserData.gem);

            // the weapon tab: the sword and shield's Power Slash (learnt) raised with the point, its overdrive's guide
            Click(Panel + "Tab_Weapon");
            StartTests.RunUntil(() => Shown(Panel + "FrameActive/FrameWeapon1/Slot4/SkillSlot(Clone)"));
            Assert.Equal("Sword and Shield", Text(Panel + "FrameActive/FrameWeapon1/Lb_JobName"));
            Assert.Equal("Opens at\nLv 2", Text(Panel + "FrameActive/FrameWeapon1/Slot1/SkillSlot(Clone)/Lb_NeedLevel"));
            Assert.Equal("Lv.2 Power Slash", Text(Panel + "FrameEnchant/ScrollView/WrapContent/Row1/Lb_Name"));
            Click(Panel + "FrameEnchant/ScrollView/WrapContent/Row1/Btn_Learn");
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => Text(Panel + "Lb_Sp") == "0");
            Assert.Equal("Lv 2", Text(Panel + "FrameActive/FrameWeapon1/Slot0/SkillSlot(Clone)/LevelFrame/Lb_Level"));
            // the effect shown a second time holds as long as the first
            Assert.Equal("Lv2 [Power Slash]", Text(Panel + "EffectPopup/Lb_Title"));
            EngineLoop.RunFor(1f);
            Assert.True(Shown(Panel + "EffectPopup"));
            Click(Panel + "FrameActive/FrameWeapon1/Slot4/SkillSlot(Clone)/Btn_Slot");
            Assert.Equal("Lv.1 Bulwark", Text(Panel + "FrameEnchant/ScrollView/WrapContent/Row0/Lb_Name"));
            Click(Panel + "FrameActive/FrameWeapon1/Slot4/Btn_OverdriveGuide");
            StartTests.RunUntil(() => Shown("OverdriveGuidePopup(Clone)/Lb_Desc"));
            Assert.StartsWith(TableHelper.GetText(98166), Text("OverdriveGuidePopup(Clone)/Lb_Desc"));
            Click("OverdriveGuidePopup(Clone)/Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("OverdriveGuidePopup(Clone)") == null);
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// The daily, weekly and event tabs list the shipped missions; the entered-the-game mission is
        /// done, and its claim (REQ_RewardMission) gives its gold with the reward effect and marks
        /// it claimed; so does the event's.
        /// </summary>
        [Fact]
        public void Missions_list_daily_and_weekly_and_a_done_one_is_claimed()
        {
            const string Rows = "MissionPanel(Clone)/ScrollView/WrapContent/";
            EnterTown();
            long gold = VData.Instance.UserData.gold;
            Click("LeftPopup/Btn_Mission");
            StartTests.RunUntil(() => Shown(Rows + "Row1"));
            Assert.Equal("Daily greeting", Text(Rows + "Row0/Lb_Title"));
            Assert.Equal("Claim", Text(Rows + "Row0/Btn_Reward/Lb_Reward"));
            Assert.Equal("Chapter runner", Text(Rows + "Row1/Lb_Title"));
            Assert.Equal("0 / 3", Text(Rows + "Row1/Progress/Lb_Gauge"));

            Click(Rows + "Row0/Btn_Reward");
            StartTests.RunUntil(() => Shown("FXUI_MailToItem(Clone)"));
            // a claimed mission goes to the end of the list
            StartTests.RunUntil(() => Text(Rows + "Row1/Btn_Reward/Lb_Reward") == "Claimed");
            Assert.Equal("Daily greeting", Text(Rows + "Row1/Lb_Title"));
            Assert.Equal(gold + 300, VData.Instance.UserData.gold);

            Click("MissionPanel(Clone)/Tab_Week");
            StartTests.RunUntil(() => Text(Rows + "Row0/Lb_Title") == "Weekly visit");
            Assert.Equal("Card trainer", Text(Rows + "Row1/Lb_Title"));

            int gem = VData.Instance.UserData.gem;
            Click("MissionPanel(Clone)/Tab_Event");
            StartTests.RunUntil(() => Text(Rows + "Row0/Lb_Title") == "Welcome week: enter the game");
            Assert.Equal("Welcome week: clear chapters", Text(Rows + "Row1/Lb_Title"));
            Click(Rows + "Row0/Btn_Reward");
            StartTests.RunUntil(() => Text(Rows + "Row1/Btn_Reward/Lb_Reward") == "Claimed");
            Assert.Equal(gem + 20, VData.Instance.UserData.gem);
        }

        /// <summary>
        /// The missions' progress: a sweep of five chapter clears counts toward the daily chapter mission (3,
        /// done) and the event's (5, done), pushed by the server (NOTI_UserMissionChange,
        /// NOTI_EventMissionChanged): the list shows them done and the daily one's claim pays.
        /// </summary>
        [Fact]
        public void Chapter_clears_count_toward_the_missions_and_the_done_one_is_claimed()
        {
            const string Rows = "MissionPanel(Clone)/ScrollView/WrapContent/";
            EnterTown(true, hero =>
            {
                hero.OpenEpisodes.Add(1001);
                hero.Chapters[100101] = 3;
                GameServer.Server.Battle.AddItem(hero, GameServer.BattleService.ChapterClearTicket, 5);
            });
            Click("TownSubPanel(Clone)/LeftPopup/Adventure");
            Click("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0");
            StartTests.RunUntil(() => Shown("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_1"));
            Click("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_1");
            Click("ChapterPanel(Clone)/Btn_BattlePass");
            Click("BattlePassSelectPopup(Clone)/Btn_PassFive");
            StartTests.RunUntil(() => Shown("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Center"));
            EngineLoop.RunFor(3f);
            // the runs' EXP raised the level: after its popup the sweep's result is back, whose OK leads to the town
            Click("LevelUpPopup(Clone)/Btn_Confirm");
            Click("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Center");
            StartTests.RunUntil(() => Shown("TownSubPanel(Clone)/LeftPopup/Btn_Mission"));

            long gold = VData.Instance.UserData.gold;
            Click("TownSubPanel(Clone)/LeftPopup/Btn_Mission");
            StartTests.RunUntil(() => Shown(Rows + "Row1"));
            Assert.Equal("Chapter runner", Text(Rows + "Row1/Lb_Title"));
            Assert.Equal("3 / 3", Text(Rows + "Row1/Progress/Lb_Gauge"));
            Click(Rows + "Row1/Btn_Reward");
            StartTests.RunUntil(() => VData.Instance.UserData.gold == gold + 500);

            Click("MissionPanel(Clone)/Tab_Event");
            StartTests.RunUntil(() => Text(Rows + "Row1/Lb_Title") == "Welcome week: clear chapters");
            Assert.Equal("5 / 5", Text(Rows + "Row1/Progress/Lb_Gauge"));
            Assert.Equal("Claim", Text(Rows + "Row1/Btn_Reward/Lb_Reward"));
        }

        /// <summary>
        /// The first check of the day (the entry popups' or the attendance button's) stamps day 1,
        /// whose reward goes to the mailbox, and shows the week's stamps; closing lets the entry
        /// popups go on (the event stamp check); the button's second check the same day shows
        /// day 1 taken and gives nothing more.
        /// </summary>
        [Fact]
        public void Attendance_stamps_today_once_and_closing_lets_the_entry_popups_go_on()
        {
            const string Popup = "AttendancePopup(Clone)/";
            EnterTown();
            if (!Shown("AttendancePopup(Clone)"))
                Click("LeftPopup/Btn_Attend");
            StartTests.RunUntil(() => Shown(Popup + "Stamps/Stamp7/AttendanceItem7Day(Clone)"));
            Assert.Equal("1 Day", Text(Popup + "Lb_Day"));
            Assert.Equal("Day 1", Text(Popup + "Stamps/Stamp1/AttendanceItem(Clone)/Lb_Day"));
            Assert.Equal("x500", Text(Popup + "Stamps/Stamp1/AttendanceItem(Clone)/Lb_Count"));
            Assert.True(Shown(Popup + "Stamps/Stamp1/AttendanceItem(Clone)/Spr_Complete"));
            Assert.False(Shown(Popup + "Stamps/Stamp2/AttendanceItem(Clone)/Spr_Complete"));
            StartTests.RunUntil(() => Shown("FXUI_MailToItem(Clone)"));
            GameServer.Hero hero;
            lock (GameServer.Server.Sync)
                hero = GameServer.Server.State.FindHero(VData.Instance.Player.index);
            lock (GameServer.Server.Sync)
                Assert.Single(hero.Mails, m => m.Count == 500);
            EngineLoop.RunFor(3f);

            int eventChecks = Received("REQ_AttendanceEventStampCheck");
            Click(Popup + "Btn_Close");
            StartTests.RunUntil(() => !Shown("AttendancePopup(Clone)") && Received("REQ_AttendanceEventStampCheck") > eventChecks);

            Click("LeftPopup/Btn_Attend");
            StartTests.RunUntil(() => Shown(Popup + "Stamps/Stamp1/AttendanceItem(Clone)/Spr_Complete"));
            Assert.False(Shown(Popup + "Stamps/Stamp2/AttendanceItem(Clone)/Spr_Complete"));
            lock (GameServer.Server.Sync)
                Assert.Single(hero.Mails, m => m.Count == 500);
        }

        /// <summary>
        /// At the job level (Table_PC_RACE need_Job_Upgrade_Pc_Level) the entry popups offer the
        /// job change, whose button opens the skill panel; its change button takes the job of the tab for its gems (REQ_JobChange), plays the job-change
        /// effect and shows the job; the same button then resets it for its price (REQ_JobReset).
        /// </summary>
        [Fact]
        public void Job_change_offered_at_its_level_and_its_reset()
        {
            const string Job = "SkillPanel(Clone)/FrameJob/";
            // a level-5 hero that has done the skill tutorial (Table_TUTORIAL 1)
            EnterTown(true, hero => { hero.Level = 5; hero.TutorialIndex = 5; });
            int gem = VData.Instance.UserData.gem;
            EntryPopupsUntil("JopChangePopup(Clone)");
            Assert.Equal("Change your job from level 5!", Text("JopChangePopup(Clone)/Lb_Title"));
            Assert.Equal("A knight guards the line.", Text("JopChangePopup(Clone)/FrameLeft/Lb_Desc"));
            Click("JopChangePopup(Clone)/Btn_Go");
            StartTests.RunUntil(() => Shown(Job + "Btn_Change"));
            Assert.Equal("Change Job", Text(Job + "Btn_Change/Lb_Change"));
            Assert.Equal("30", Text(Job + "Btn_Change/Lb_Price"));
            Assert.False(Shown(Job + "Btn_Change/Spr_Off"));

            Click(Job + "Btn_Change");
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => Shown("FXUI_JobChangeEffect(Clone)/UIFrame/OffsetJobName/Lb_Name"));
            Assert.Equal("Knight", Text("FXUI_JobChangeEffect(Clone)/UIFrame/OffsetJobName/Lb_Name"));
            Assert.Equal(eREQUIREMENT_JOB.KNIGHT, VData.Instance.Player.Job);
            Assert.Equal(gem - 30, VData.Instance.UserData.gem);
            Click("FXUI_JobChangeEffect(Clone)");
            Click("FXUI_JobChangeEffect(Clone)/UIFrame/Btn_Confirm");
            StartTests.RunUntil(() => UICamera.Find("FXUI_JobChangeEffect(Clone)") == null);
            Assert.Equal("Reset Job", Text(Job + "Btn_Change/Lb_Change"));
            // the job's passives came with the answer: the job frame shows them learnt
            for (int i = 0; i < 3; i++)
                Assert.Equal("Lv 1", Text(Job + "OffsetJob/FrameClass(Clone)/Slot" + i + "/SkillSlot(Clone)/LevelFrame/Lb_Level"));
            Assert.Equal("50", Text(Job + "Btn_Change/Lb_Price"));

            Click(Job + "Btn_Change");
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => VData.Instance.Player.Job == eREQUIREMENT_JOB.NONE && Shown("AlertPopupPanel(Clone)"));
            Assert.Equal(TableHelper.GetText(98157), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal(gem - 80, VData.Instance.UserData.gem);
            Assert.Equal("Change Job", Text(Job + "Btn_Change/Lb_Change"));

            // the job popup that asked is left behind: closing the skill panel shows the town, not it
            Click("AlertPopupPanel(Clone)/Btn_Center");
            DungeonTests.Key(KeyCode.Escape);
            StartTests.RunUntil(() => !Shown("SkillPanel(Clone)"));
            EngineLoop.RunFrames(10);
            Assert.False(Shown("JopChangePopup(Clone)"));
            Assert.True(Shown("TownSubPanel(Clone)/Menu/Btn_Skill"));
        }

        /// <summary>
        /// The advanced job: a knight (first job made) at the advanced job's level (Table_PC_RACE
        /// job_Grade) is offered it by the entry popups, with its name, skills and the job's reward items
        /// (Table_MAP_REWARD_ITEM_ICON); its button opens the skill panel, whose advanced view takes the
        /// job's second grade for its gems (REQ_JobChange at job level 2) and plays its effect.
        /// </summary>
        [Fact]
        public void Advanced_job_offered_at_its_level_and_taken_in_the_skill_panel()
        {
            const string Popup = "AdvancedJobChangePopup(Clone)/";
            const string Job = "SkillPanel(Clone)/FrameJob/";
            const string Frame = Job + "OffsetJob/FrameClass(Clone)/";
            EnterTown(true, hero => { hero.Level = 5; hero.TutorialIndex = 5; hero.Job = (int)eREQUIREMENT_JOB.KNIGHT; hero.JobLevel = 1; });
            int gem = VData.Instance.UserData.gem;
            EntryPopupsUntil("AdvancedJobChangePopup(Clone)");
            Assert.Equal("High Knight", Text(Popup + "Lb_Title"));
            Assert.Equal("Advanced job skills", Text(Popup + "FrameLeft/Lb_Title"));
            Assert.Equal("Become a High Knight", Text(Popup + "FrameRight/Lb_Title"));
            Assert.True(Shown(Popup + "FrameRight/ScrollView/WrapContent/Item1/Spr_Bg"));
            Assert.False(Shown(Popup + "FrameRight/ScrollView/WrapContent/Item2"));

            Click(Popup + "Btn_Go");
            StartTests.RunUntil(() => Shown(Frame + "Btn_Advanced"));
            Assert.Equal("Reset Job", Text(Job + "Btn_Change/Lb_Change"));
            Click(Frame + "Btn_Advanced");
            Assert.Equal("High Knight", Text(Frame + "Lb_JobName"));
            Assert.Equal("Change Job", Text(Job + "Btn_Change/Lb_Change"));
            Assert.Equal("50", Text(Job + "Btn_Change/Lb_Price"));
            Assert.False(Shown(Job + "Btn_Change/Spr_Off"));

            Click(Job + "Btn_Change");
            Assert.Equal("Change your job to High Knight?", Text("AlertPopupPanel(Clone)/PricePopup/LabelText"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => Shown("FXUI_JobChangeEffect(Clone)/UIFrame/OffsetJobName/Lb_Name"));
            Assert.Equal("High Knight", Text("FXUI_JobChangeEffect(Clone)/UIFrame/OffsetJobName/Lb_Name"));
            Assert.Equal(2, VData.Instance.Player.JobLevel);
            Assert.Equal(gem - 50, VData.Instance.UserData.gem);
            lock (GameServer.Server.Sync)
                Assert.Equal(2, GameServer.Server.State.FindHero(VData.Instance.Player.index).JobLevel);
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// The advanced job's own refusal: with fewer gems than its price the change button opens
        /// the lack-of-gems alert and sends nothing; the job stays at its first grade.
        /// </summary>
        [Fact]
        public void Advanced_job_refused_without_its_gems()
        {
            const string Job = "SkillPanel(Clone)/FrameJob/";
            EnterTown(true, hero => { hero.Level = 5; hero.TutorialIndex = 5; hero.Job = (int)eREQUIREMENT_JOB.KNIGHT; hero.JobLevel = 1; hero.Cash = 40; });
            EntryPopupsUntil("AdvancedJobChangePopup(Clone)");
            Click("AdvancedJobChangePopup(Clone)/Btn_Go");
            StartTests.RunUntil(() => Shown(Job + "OffsetJob/FrameClass(Clone)/Btn_Advanced"));
            Click(Job + "OffsetJob/FrameClass(Clone)/Btn_Advanced");
            int sent = Received("REQ_JobChange");
            Click(Job + "Btn_Change");
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)"));
            Assert.Equal(TableHelper.GetText(50285), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            EngineLoop.RunFrames(10);
            Assert.Equal(sent, Received("REQ_JobChange"));
            Assert.Equal(1, VData.Instance.Player.JobLevel);
            Assert.Equal(40, VData.Instance.UserData.gem);
        }

        /// <summary>
        /// With the server running Table_EVENT_STAMP's row 1 as its stamp event, the entry
        /// popups (after the notice) check it; its popup shows the week's rewards with day 1 stamped,
        /// whose reward goes to the mailbox, and closes.
        /// </summary>
        [Fact]
        public void The_entry_popups_stamp_the_running_event()
        {
            const string Popup = "AttendanceEventPopup(Clone)/";
            lock (GameServer.Server.Sync)
                GameServer.Server.State.StampEventIndex = 1;
            EnterTown();
            EntryPopupsUntil("AttendanceEventPopup(Clone)");
            StartTests.RunUntil(() => Shown(Popup + "Items/Day7"));
            Assert.Equal("Welcome Event", Text(Popup + "Lb_Title"));
            Assert.Equal("1 Day", Text(Popup + "Lb_Day"));
            Assert.StartsWith("Ends : ", Text(Popup + "Lb_Timer"));
            Assert.Equal("x1,000", Text(Popup + "Items/Day1/Lb_Count"));
            Assert.True(Shown(Popup + "Items/Day1/Spr_Complete"));
            Assert.False(Shown(Popup + "Items/Day2/Spr_Complete"));
            StartTests.RunUntil(() => Shown("FXUI_MailToItem(Clone)"));
            lock (GameServer.Server.Sync)
                Assert.Contains(GameServer.Server.State.FindHero(VData.Instance.Player.index).Mails, m => m.Count == 1000);
            EngineLoop.RunFor(3f);
            Click(Popup + "Btn_Close");
            StartTests.RunUntil(() => !Shown("AttendanceEventPopup(Clone)"));
        }

        /// <summary>
        /// The card album (Btn_CardAlbum, REQ_CardAlbumList) shows the elements, and the fire
        /// B set with the flame blade the hero holds (a full set not yet seen: the button's new
        /// mark, put out once seen); its full set's reward is taken
        /// (REQ_CardAlbumReward: gold to the mailbox) and stamped; the water A set shows its
        /// stone guard not held and its reward not open; its reward is refused.
        /// </summary>
        [Fact]
        public void Card_album_shows_the_held_cards_and_a_full_set_reward_is_taken()
        {
            const string Album = "CardAlbumPanel(Clone)/";
            const string Slot = Album + "ScrollView/WrapContent/Line0/Slot0/";
            EnterTown(true, hero => GameServer.Server.Battle.AddCard(hero, 281001, 1));
            StartTests.RunUntil(() => Shown("LeftPopup/Btn_CardAlbum/Spr_New"));
            Click("LeftPopup/Btn_CardAlbum");
            StartTests.RunUntil(() => Shown(Slot + "Spr_Grade"));
            Assert.Equal("Fire", Text(Album + "ElementTabs/Tab_Fire/Lb_Text"));
            Assert.Equal("Water", Text(Album + "ElementTabs/Tab_Water/Lb_Text"));
            Assert.True(Shown(Album + "Grades/Tab_B/On"));
            Assert.False(Shown(Slot + "Spr_Off"));
            Assert.False(Shown(Album + "ScrollView/WrapContent/Line0/Slot1"));
            Assert.Equal("Gold", Text(Album + "Reward/Slot0/Lb_Name"));
            Assert.False(Shown(Album + "Reward/Btn_Reward/Spr_Off"));

            Click(Album + "Reward/Btn_Reward");
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)"));
            Assert.Contains("label \"The reward has been sent to your mailbox.\"", UIScreen.Describe());
            Assert.True(Shown(Album + "Reward/Btn_Reward/Spr_Complete"));
            lock (GameServer.Server.Sync)
                Assert.Contains(GameServer.Server.State.FindHero(VData.Instance.Player.index).Mails, m => m.Count == 1000);

            Click("AlertPopupPanel(Clone)/Btn_Center");
            StartTests.RunUntil(() => !Shown("AlertPopupPanel(Clone)"));
            Click(Album + "ElementTabs/Tab_Water");
            Click(Album + "Grades/Tab_A");
            StartTests.RunUntil(() => Shown(Slot + "Spr_Off"));
            Assert.Equal("Gems", Text(Album + "Reward/Slot0/Lb_Name"));
            Assert.True(Shown(Album + "Reward/Btn_Reward/Spr_Off"));
            Assert.False(Shown(Album + "Reward/Btn_Reward/Spr_Complete"));

            // a set not full: the server's refusal shows, and nothing is mailed
            Click(Album + "Reward/Btn_Reward");
            StartTests.RunUntil(() => Shown("AlertPopupPanel(Clone)"));
            Assert.Equal(TableHelper.GetText(30002), Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            lock (GameServer.Server.Sync)
                Assert.DoesNotContain(GameServer.Server.State.FindHero(VData.Instance.Player.index).Mails, m => m.Count == 20);

            // closed, the album's button is no longer new (the full set was seen)
            Click("AlertPopupPanel(Clone)/Btn_Center");
            Click("TownMainPanel(Clone)/WindowMode/btn_back");
            StartTests.RunUntil(() => UICamera.Find("CardAlbumPanel(Clone)") == null && !Shown("LeftPopup/Btn_CardAlbum/Spr_New"));
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// A card tapped in the album opens its description (CardDescriptionPopup, album frame) with
        /// its name, type, element and one star's stat; a star level picked from its list shows that
        /// level's stat; the close button closes it over the album.
        /// </summary>
        [Fact]
        public void A_card_tapped_in_the_album_shows_its_description_and_closes()
        {
            const string Popup = "CardDescriptionPopup(Clone)/Offset/";
            const string Slot = "CardAlbumPanel(Clone)/ScrollView/WrapContent/Line0/Slot0";
            EnterTown();
            Click("LeftPopup/Btn_CardAlbum");
            StartTests.RunUntil(() => Shown(Slot + "/Spr_Grade"));
            Click(Slot);
            StartTests.RunUntil(() => Shown(Popup + "AlbumFrame/Lb_CardName"));
            Assert.Equal("Flame Blade card", Text(Popup + "AlbumFrame/Lb_CardName"));
            Assert.Equal("Weapon", Text(Popup + "AlbumFrame/Type/Lb_Value"));
            Assert.Equal("Fire", Text(Popup + "AlbumFrame/Element/Lb_Value"));
            Assert.Equal("B", Text(Popup + "AlbumFrame/Combo_Grade/Lb_Select"));
            Assert.Equal("Attack +5", Text(Popup + "Stats/Lb_StatValue"));
            Assert.False(Shown(Popup + "BasicFrame"));

            Click(Popup + "AlbumFrame/Combo_Star");
            Click(Popup + "AlbumFrame/Combo_Star/Box/3");
            Assert.Equal("Attack +15", Text(Popup + "Stats/Lb_StatValue"));

            // where to get: its album row's places (Table_CARD_ALBUM drop_Tower, drop_Raid, drop_Shop_Card)
            Click(Popup + "AlbumFrame/Btn_Area");
            StartTests.RunUntil(() => Shown("CardAlbumAreaPopup(Clone)/Grid/Item_Shop"));
            Assert.Equal("Where to get", Text("CardAlbumAreaPopup(Clone)/Lb_Title"));
            Assert.Equal("Tower of Challenge", Text("CardAlbumAreaPopup(Clone)/Grid/Item_Tower/Lb_Title"));
            Assert.Equal("Raids", Text("CardAlbumAreaPopup(Clone)/Grid/Item_Raid/Lb_Title"));
            Assert.Equal("Card shop", Text("CardAlbumAreaPopup(Clone)/Grid/Item_Shop/Lb_Title"));
            Click("CardAlbumAreaPopup(Clone)/Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("CardAlbumAreaPopup(Clone)") == null);

            Click(Popup + "Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("CardDescriptionPopup(Clone)") == null);
            Assert.True(Shown(Slot));
            Assert.Empty(EngineLoop.Exceptions);
        }
    }
}
