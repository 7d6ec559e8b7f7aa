using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// System jobs through the game's own code: the title started
    /// as StartTests starts it, against the game server's stand-in on free ports.
    /// </summary>
    [Collection("Engine")]
    public class SystemJobsTests : IDisposable
    {
        readonly JourneyTests m_Run = new JourneyTests();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        // the title scene up to the server name the lobby list gives (as StartTests starts it)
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

        const string Talk = "TalkWindow(Clone)/";

        // a tutorial talk's line, read for half a second (the first talk closes the town's popups
        // 0.4 s after it opens), then its next button
        static void Say(string text)
        {
            StartTests.RunUntil(() => ProgressJobTests.Shown(Talk + "NextBtn") && ProgressJobTests.Text(Talk + "TextBg/LblText").StartsWith(text));
            EngineLoop.RunFor(0.5f);
            ProgressJobTests.Click(Talk + "NextBtn");
        }

        // a tap on what the tutorial's highlight points at, a second after it is up
        static void Tap(string path)
        {
            StartTests.RunUntil(() => ProgressJobTests.Shown("TutorialFocusPanel(Clone)"));
            EngineLoop.RunFor(1f);
            ProgressJobTests.Click(path);
        }

        // the hero's next town entry (a new run), up to its tutorial's first talk
        static void NextTownEntryTalk()
        {
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            ProgressJobTests.EnterTown(false);
            ProgressJobTests.EntryPopupsUntil(Talk + "TextBg/LblText");
        }

        // the running tutorial closed on the server, the count-th REQ_TutorialCheck, and the hero's
        // tutorial is that row
        static void Closed(int count, long row)
        {
            StartTests.RunUntil(() => BattleCount("REQ_TutorialCheck") == count && !TutorialManager.Instance.IsPlaying);
            lock (GameServer.Server.Sync)
                Assert.Equal(row, GameServer.Server.State.FindHero(VData.Instance.Player.index).TutorialIndex);
        }

        // the attack button, pressed as the player does, until the next wave's talk opens; every ten
        // seconds a step forward on the pad, as the player walks up to a monster that stays out of reach
        static void AttackUntilTalk(string text)
        {
            for (int i = 0; i < 200 && !(ProgressJobTests.Shown(Talk + "NextBtn") && ProgressJobTests.Text(Talk + "TextBg/LblText").StartsWith(text)); i++)
            {
                ProgressJobTests.Click("DungeonPanel(Clone)/GameUIManger/AttackButton");
                EngineLoop.RunFor(0.25f);
                if (i % 40 == 39)
                {
                    Input.HostSetKey(KeyCode.UpArrow, true);
                    EngineLoop.RunFor(0.2f);
                    Input.HostSetKey(KeyCode.UpArrow, false);
                }
            }
        }

        static int BattleCount(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Battle.Received.FindAll(n => n == rmiName).Count;
        }

        /// <summary>
        /// REQ_ServerTime on the Battle link; Battle_ServerTime sets ServerTimeManager's clock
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
        /// The title scene holds DevCheatManager (kept over the scene loads); in the town a
        /// four-finger touch opens its console, "AddGold 500" shows on the HUD, "AddItem 1101"
        /// and "AddCard 281001" show in the open bag at once (REQ_ItemCreate, REQ_CardCreate and
        /// their RES_ItemChange, RES_CardChange); "AddCard 0" is refused.
        /// </summary>
        [Fact]
        public void Dev_console_opens_on_four_fingers_and_its_cheats_show()
        {
            ProgressJobTests.EnterTown();
            Assert.True(UICamera.Click("Menu/Bag"));
            StartTests.RunUntil(() => ProgressJobTests.Shown("InventoryPanel(Clone)"));
            Assert.NotNull(DevCheatManager.GetCheat<CheatGoods>());
            Assert.False(DevConsole.Console.isOpen);
            Touch[] touches = new Touch[4];
            for (int i = 0; i < touches.Length; i++)
                touches[i] = new Touch { fingerId = i, position = new Vector2(100f * (i + 1), 100f), phase = TouchPhase.Began };
            Input.HostSetTouches(touches);
            EngineLoop.RunFrame();
            Input.HostSetTouches();
            EngineLoop.RunFrame();
            Assert.True(DevConsole.Console.isOpen);

            long gold = VData.Instance.UserData.gold;
            Assert.True(DevConsole.Console.RunCommand("AddGold 500"));
            StartTests.RunUntil(() => ProgressJobTests.Text("TownMainPanel(Clone)/Goods/Gold/Lb_Count") == (gold + 500).ToString("n0"));
            Assert.True(DevConsole.Console.RunCommand("AddItem 1101"));
            StartTests.RunUntil(() => UICamera.Find("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/Line0/Slot0").GetComponent<ItemSlot>().GetItemUnit != null
                && UICamera.Find("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/Line0/Slot0").GetComponent<ItemSlot>().GetItemUnit.ItemInfo.m_templateID == 1101);
            lock (GameServer.Server.Sync)
                Assert.Contains(GameServer.Server.State.FindHero(VData.Instance.Player.index).ItemInventory.Values, item => item.m_templateID == 1101);
            Assert.True(UICamera.Click("InventoryPanel(Clone)/TabCard"));
            Assert.True(DevConsole.Console.RunCommand("AddCard 281001"));
            StartTests.RunUntil(() => ProgressJobTests.Shown("InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/Line0/Card0/Lb_Name")
                && ProgressJobTests.Text("InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/Line0/Card0/Lb_Name") == "Flame Blade card");
            // a card without a template is refused with the code's alert
            Assert.True(DevConsole.Console.RunCommand("AddCard 0"));
            StartTests.RunUntil(() => ProgressJobTests.Shown("AlertPopupPanel(Clone)"));
            Assert.Equal(TableHelper.GetText(50212) + "\nInvalidTemplateID", ProgressJobTests.Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            // a gear set: the avatar wears its six pieces (head to boots, then the weapon, whose model it shows); an unknown set changes nothing
            PlayerUnit avatar = GameUnitManager.Instance.Avatar;
            Assert.True(DevConsole.Console.RunCommand("SetItemSetting knight_set_5"));
            Assert.True(DevConsole.Console.RunCommand("SetItemSetting nope_set"));
            Assert.Equal(new[] { 110400, 119000, 127600, 136100, 144700, 100900 }, avatar.PcStatus.GetEquipmentsDic().Values);
            Assert.Contains("WeaponR:Swordman_Weapon_A_001", avatar.PcSkin.GetAllPartsPath());
            DevConsole.Console.ToogleDevConsole();

            // in chapter 1, before the walk, "SpawnMonster 100001 2" brings Mob0 and Mob1 and auto battle kills them: their hits
            // leave the hero whole after "ToggleInvincible" and hurt it after a second one
            Assert.True(UICamera.Click("AlertPopupPanel(Clone)/Btn_Center"));
            Assert.True(UICamera.Click("TownMainPanel(Clone)/WindowMode/btn_back"));
            StartTests.RunUntil(() => ProgressJobTests.Shown("TownSubPanel(Clone)/Btn_LeftPopup"));
            Assert.True(UICamera.Click("TownSubPanel(Clone)/Btn_LeftPopup"));
            DungeonTests.OpenChapterMap();
            DungeonTests.OpenChapter(1);
            DungeonTests.EnterDungeon();
            DungeonTests.TalkThrough();
            foreach (bool invincible in new[] { true, false })
            {
                Assert.True(DevConsole.Console.RunCommand("ToggleInvincible"));
                Assert.True(DevConsole.Console.RunCommand("SpawnMonster 100001 2"));
                Assert.True(DevConsole.Console.RunCommand("AutoBattleStart"));
                CharUnit[] mobs = { (CharUnit)GameUnitManager.Instance.FindUnit("Mob0"), (CharUnit)GameUnitManager.Instance.FindUnit("Mob1") };
                StartTests.RunUntil(() => Array.TrueForAll(mobs, m => m.IsDied()));
                Assert.Equal(invincible, ProgressJobTests.Text("DungeonPanel(Clone)/GameUIManger/PlayerInfo/label_hp") == "120 / 120");
            }
        }

        /// <summary>
        /// A level-2 hero's town entry ends its entry popups with the skill tutorial (Table_TUTORIAL
        /// 1) and it runs to its end: its talk, the town's SKILL button (which opens the skill panel),
        /// the weapon tab, Learn (shown on the client only), the reset's alert and the last talk; the end
        /// sends REQ_TutorialCheck, and the next entry has no tutorial.
        /// </summary>
        [Fact]
        public void The_skill_tutorial_runs_from_the_town_at_level_2_to_its_end()
        {
            const string Rows = "SkillPanel(Clone)/FrameEnchant/ScrollView/WrapContent/";
            ProgressJobTests.EnterTown(true, hero => hero.Level = 2);
            ProgressJobTests.EntryPopupsUntil(Talk + "TextBg/LblText");
            Say("Alice, you have grown!");
            Say("Open the skill menu");
            StartTests.RunUntil(() => ProgressJobTests.Shown("TutorialFocusPanel(Clone)"));
            ProgressJobTests.Click("Menu/Btn_Skill");
            Say("This is the skill window.");
            Say("Your class skills");
            Say("Your weapons have their own skills.");
            ProgressJobTests.Click("SkillPanel(Clone)/Tab_Weapon/Off");
            Say("Each weapon slot");
            Say("Now spend a skill point");
            Assert.Equal("Lv.2 Power Slash", ProgressJobTests.Text(Rows + "Row1/Lb_Name"));
            ProgressJobTests.Click(Rows + "Row1/Btn_Learn");
            Say("Well done!");
            Say("If you want to spend your points again");
            ProgressJobTests.Click("SkillPanel(Clone)/Btn_ResetSkill");
            StartTests.RunUntil(() => ProgressJobTests.Shown("AlertPopupPanel(Clone)/PointPopup/LabelText"));
            Assert.Equal("The skill was reset.", ProgressJobTests.Text("AlertPopupPanel(Clone)/PointPopup/LabelText"));
            ProgressJobTests.Click("AlertPopupPanel(Clone)/Btn_Center");
            Say("That is all about skills.");
            StartTests.RunUntil(() => BattleCount("REQ_TutorialCheck") == 1 && !TutorialManager.Instance.IsPlaying);
            Assert.Equal(0, BattleCount("REQ_SkillLevelUp") + BattleCount("REQ_SkillReset"));
            lock (GameServer.Server.Sync)
                Assert.Equal(1L, GameServer.Server.State.FindHero(VData.Instance.Player.index).TutorialIndex);
            StartTests.RunUntil(() => !ProgressJobTests.Shown("TalkWindow(Clone)"));

            // a second run: the entry popups end without the tutorial
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            ProgressJobTests.EnterTown(false);
            EngineLoop.RunFor(5f);
            Assert.False(ProgressJobTests.Shown("TalkWindow(Clone)"));
            Assert.False(TutorialManager.Instance.IsPlaying);
        }

        /// <summary>
        /// The skill tutorial skipped at its second talk, before its pages have saved the skill's
        /// level, leaves Power Slash at the hero's own level (its maximum, 3).
        /// </summary>
        [Fact]
        public void A_skill_tutorial_skipped_early_keeps_the_skill_level()
        {
            ProgressJobTests.EnterTown(true, hero => { hero.Level = 2; hero.Skills.Find(s => s.m_skillGroupID == 10011).m_skillLevel = 3; });
            ProgressJobTests.EntryPopupsUntil(Talk + "TextBg/LblText");
            Say("Alice, you have grown!");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Talk + "SkipBtn") && ProgressJobTests.Text(Talk + "TextBg/LblText").StartsWith("Open the skill menu"));
            EngineLoop.RunFor(0.5f);
            ProgressJobTests.Click(Talk + "SkipBtn");
            StartTests.RunUntil(() => !TutorialManager.Instance.IsPlaying && !ProgressJobTests.Shown("TalkWindow(Clone)"));
            ProgressJobTests.Click("Menu/Btn_Skill");
            ProgressJobTests.Click("SkillPanel(Clone)/Tab_Weapon/Off");
            Assert.Equal("MAX", ProgressJobTests.Text("SkillPanel(Clone)/FrameActive/FrameWeapon1/Slot0/SkillSlot(Clone)/LevelFrame/Lb_MaxLevel"));
        }

        /// <summary>
        /// After the skill tutorial (row 1, whose reward is the guide's potions), the next town
        /// entry runs the battle tutorial (the bag, the potion into a quick slot, back), the one after
        /// it the tower's (the challenge menu, the tower's levels, a stage's enter button) and the
        /// next the craft's (extraction and a craft shown on a stand-in bag, the real one back after),
        /// the last the scenario's (the first chapter, its fight's waves); each end sends
        /// REQ_TutorialCheck and moves the hero's tutorial on.
        /// </summary>
        [Fact]
        public void The_battle_tower_craft_and_scenario_tutorials_follow_on_the_next_town_entries()
        {
            ProgressJobTests.EnterTown(true, hero => { hero.Level = 2; hero.TutorialIndex = 1; hero.ItemInventory[0] = new QuavaRen.CItemInfo { m_index = 0, m_templateID = 10010, m_count = 5 }; });
            ProgressJobTests.EntryPopupsUntil(Talk + "TextBg/LblText");
            Say("Alice, potions keep you standing");
            Say("Open your bag.");
            Tap("Menu/Bag");
            Say("This is your bag.");
            Say("Tap the guide's HP potion.");
            Tap("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/Line0/Slot0");
            Say("Put it in a quick slot");
            Tap("ItemDescriptionPopup(Clone)/Popup/Btn_EquipMain");
            Say("Well done!");
            Tap("WindowMode/btn_back");
            Closed(1, 2);
            Assert.Equal(10010, VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.EXPEND_1).ItemInfo.m_templateID);

            NextTownEntryTalk();
            Say("Alice, you are ready for the Tower");
            Say("Open the challenge menu.");
            Tap("LeftPopup/Challenge/Btn");
            Tap("ChallengeMapPanel(Clone)/ChallengeTower/Btn");
            // the talk waits on the tower's levels (the server's list) as the player does
            StartTests.RunUntil(() => UICamera.Find("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/Btn") != null);
            Say("This is the tower.");
            Say("Pick the floors");
            Tap("ChallengeTowerPanel(Clone)/ScrollView/WrapContent_Level/1/Btn");
            Say("Each floor is a stage.");
            Say("Your free tries");
            Say("Enter the stage");
            Tap("ChallengeTowerStageListPanel(Clone)/EnterBtn");
            Say("Beat the stage");
            Say("That is all about the tower.");
            Closed(2, 3);

            // the craft tutorial's extraction and craft are shown on a stand-in bag, which goes back
            NextTownEntryTalk();
            Say("Alice, gear you do not need");
            Say("Open your bag.");
            Tap("Menu/Bag");
            Say("Here is an old helmet.");
            Tap("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/Line0/Slot0");
            Say("Extract it");
            Tap("ItemDescriptionPopup(Clone)/Popup/Btn_Extraction");
            Say("You got iron shards!");
            Say("Shards make new gear.");
            Tap("WindowMode/btn_back");
            Say("Open the workshop.");
            Tap("LeftPopup/Craft");
            Say("This is the workshop.");
            Say("Each tab makes a kind of gear.");
            Tap("ItemCraftPanel(Clone)/Grid_CraftButton/CatalogueBtn(Clone)/Spr_Bg");
            Say("A recipe shows");
            Say("You have enough shards.");
            Tap("ItemCraftPanel(Clone)/ListScrollView/WarpContent/ItemCratInfo(Clone)/Btn_Craft");
            Say("Well done! That is all about crafting.");
            Closed(3, 4);
            Assert.Equal(0, BattleCount("REQ_ItemExtraction") + BattleCount("REQ_ItemCraft"));
            Assert.Equal(10010, VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.EXPEND_1).ItemInfo.m_templateID);

            // the scenario tutorial: the adventure map to the first chapter, into its fight, each
            // wave of the sector's monsters opening the next talk
            NextTownEntryTalk();
            Say("Alice, the story goes on");
            Tap("LeftPopup/Adventure");
            Tap("WorldmapPanel(Clone)/ScrollView/WrapContent/Page_0/WBtn_0");
            Tap("ChaptermapPanel(Clone)/ScrollView/WrapContent/Page_0/Chapter_1");
            Say("This is the chapter's window.");
            Say("Before you go in");
            Say("Your power against");
            Say("And the monsters");
            Tap("ChapterPanel(Clone)/BtnCombat");
            Say("Move with the pad");
            Input.HostSetKey(KeyCode.UpArrow, true);
            StartTests.RunUntil(() => ProgressJobTests.Shown(Talk + "NextBtn"));
            Input.HostSetKey(KeyCode.UpArrow, false);
            Say("Monsters!");
            AttackUntilTalk("More of them.");
            Say("More of them.");
            AttackUntilTalk("Now try");
            Say("Now try your strongest skill.");
            Tap("DungeonPanel(Clone)/GameUIManger/Skills/Skill_5/MaskPanel");
            Say("Well done! Clear the chapter");
            Closed(4, 5);
        }

        /// <summary>
        /// After the first five tutorials, a clear that raises the level starts the card tutorial
        /// (Table_TUTORIAL 6) when its level-up popup closes: the result's Town, the shop's training card,
        /// the bag's card tab, the card's popup, an upgrade and the card put on the weapon, all on a
        /// stand-in bag; its end sends REQ_TutorialCheck.
        /// </summary>
        [Fact]
        public void The_card_tutorial_runs_from_a_level_up_to_its_end()
        {
            const string Cards = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/Line0/";
            ProgressJobTests.EnterTown(true, hero => { hero.TutorialIndex = 5; hero.Chapters[100101] = 3; });
            DungeonTests.OpenChapterMap();
            DungeonTests.OpenChapter(1);
            ProgressJobTests.Click("ChapterPanel(Clone)/Btn_Control");
            DungeonTests.EnterDungeon();
            DungeonTests.TalkThrough();
            StartTests.RunUntil(() => ProgressJobTests.Shown("LevelUpPopup(Clone)/Btn_Confirm"));
            ProgressJobTests.Click("LevelUpPopup(Clone)/Btn_Confirm");
            Tap("VictoryPanel(Clone)/Basic/ButtonFrame/Btn_Town");
            Say("Alice, you have grown! Cards");
            Tap("Menu/Shop");
            Say("This is the shop's card tab.");
            Say("To make it quick");
            Tap("ShopPanel(Clone)/ScrollViewCard/WrapContent/Row2/ShopButton/Btn_Buy");
            // the card's effect plays before its close is pointed at
            StartTests.RunUntil(() => TutorialManager.Instance.TutorialFocus != null && ProgressJobTests.Shown("FXUI_OneCardEffect(Clone)/Btn_Close"));
            Tap("FXUI_OneCardEffect(Clone)/Btn_Close");
            Say("You got a card!");
            Tap("WindowMode/btn_back");
            Say("Your cards are kept in your bag.");
            Tap("Menu/Bag");
            Tap("InventoryPanel(Clone)/TabCard/Inactive");
            foreach (string line in new[] { "This is your card list.", "Each card shows", "The icon tells" })
                Say(line);
            Tap(Cards + "Card0");
            foreach (string line in new[] { "This is the card's description.", "A card grows", "Cards feed", "A card used up", "Let us upgrade" })
                Say(line);
            Tap("CardDescriptionPopup(Clone)/Offset/Etc/Btn_2");
            Say("Now pick the card");
            Tap(Cards + "Card1");
            Say("The card you picked");
            Say("The gauge shows");
            Tap("CardUpgradePopup(Clone)/SprUpgradeBtn");
            Say("The upgrade worked!");
            Tap(Cards + "Card0");
            Tap("CardDescriptionPopup(Clone)/Offset/Etc/Btn_4");
            Tap("InventoryPanel(Clone)/FrameLeft/FrameCardEquip/PanelObj/Frame0/Card0");
            Say("Well done! Your weapon carries the card now.");
            Closed(1, 6);
            Assert.Equal(0, BattleCount("REQ_BuyShopItem") + BattleCount("REQ_CardGrowth"));
        }

        /// <summary>
        /// On the town's link: the battle server drops it; TryReconnect("Battle") joins again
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
        /// The back key on the title with no popup open asks 99907; its confirm button runs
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
        /// The entry server drops the link; the link's leave handler calls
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
        /// The options popup shows each line with its texts; music off, raid invites off
        /// (REQ_OptionChange), the highest frame rate and the near camera are kept (LocalAppInfo,
        /// the server's hero) and shown again after a restart; the popup closes.
        /// </summary>
        [Fact]
        public void Options_are_kept_across_a_restart_and_the_popup_closes()
        {
            const string Frame = "GameOptionPopupPanel(Clone)/OptionFrame/";
            ProgressJobTests.EnterTown();
            ProgressJobTests.Click("Menu/Btn_Option");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Frame + "TownCameraFov"));
            Assert.Equal("Auto lock", ProgressJobTests.Text(Frame + "AutoLock/Lb_Name"));
            Assert.Equal("Raid invites", ProgressJobTests.Text(Frame + "RaidInvite/Lb_Name"));
            Assert.Equal("Off", ProgressJobTests.Text(Frame + "PvPInvite/Btn_Off/Lb_Active"));
            Assert.Equal("High", ProgressJobTests.Text(Frame + "FrameDegree/Btn_2/Lb_Active"));
            Assert.True(Checked(Frame + "BGM/Btn_On/Spr_Check"));
            Assert.True(Checked(Frame + "RaidInvite/Btn_On/Spr_Check"));

            ProgressJobTests.Click(Frame + "BGM/Btn_Off");
            ProgressJobTests.Click(Frame + "RaidInvite/Btn_Off");
            ProgressJobTests.Click(Frame + "FrameDegree/Btn_2");
            ProgressJobTests.Click(Frame + "TownCameraFov/Btn_0");
            StartTests.RunUntil(() => ProgressJobTests.Received("REQ_OptionChange") == 1);
            Assert.True(Checked(Frame + "BGM/Btn_Off/Spr_Check"));
            ProgressJobTests.Click("GameOptionPopupPanel(Clone)/Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("GameOptionPopupPanel(Clone)") == null);

            // a second run: a new world, the options read again from the saved LocalAppInfo
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            typeof(LocalAppInfo).GetField("CurLocalAppInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            ProgressJobTests.EnterTown(false);
            ProgressJobTests.Click("Menu/Btn_Option");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Frame + "TownCameraFov"));
            Assert.True(Checked(Frame + "BGM/Btn_Off/Spr_Check"));
            Assert.False(Checked(Frame + "BGM/Btn_On/Spr_Check"));
            Assert.True(Checked(Frame + "RaidInvite/Btn_Off/Spr_Check"));
            Assert.True(Checked(Frame + "PvPInvite/Btn_On/Spr_Check"));
            Assert.True(Checked(Frame + "FrameDegree/Btn_2/Spr_Check"));
            Assert.True(Checked(Frame + "TownCameraFov/Btn_0/Spr_Check"));
            Assert.False(Checked(Frame + "TownCameraFov/Btn_1/Spr_Check"));
        }

        /// <summary>
        /// The options' info tab shows the account number, the version and its buttons; Customer
        /// center opens the web view popup (the questions page), which closes; Crew opens the credits, which scroll up and close
        /// themselves once past the end.
        /// </summary>
        [Fact]
        public void Info_tab_shows_the_account_and_its_credits_scroll_by_and_close()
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

            // the questions page opens in the web view popup (over the entry notice's, when that is up) and closes
            System.Func<Transform[]> pages = () => System.Array.FindAll(UIManager.getinstance.PanelNGUI3.GetComponentsInChildren<Transform>(), t => t.name == "WebviewPopupPanel(Clone)" && t.parent == UIManager.getinstance.PanelNGUI3.transform);
            int open = pages().Length;
            ProgressJobTests.Click(Info + "Btn_CallCenter");
            StartTests.RunUntil(() => pages().Length == open + 1);
            Transform page = pages()[open];
            Assert.True(UICamera.Click(page.Find("Btn_Close").gameObject));
            StartTests.RunUntil(() => page == null);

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

        /// <summary>
        /// The info tab's Intro replays the opening (OpeningState) with the town's panels hidden;
        /// its close ends it and the options come back.
        /// </summary>
        [Fact]
        public void Intro_replays_the_opening_and_closes_back_to_the_options()
        {
            const string Info = "GameOptionPopupPanel(Clone)/InfoFrame/";
            ProgressJobTests.EnterTown();
            ProgressJobTests.Click("Menu/Btn_Option");
            ProgressJobTests.Click("GameOptionPopupPanel(Clone)/InfoTab");
            StartTests.RunUntil(() => ProgressJobTests.Shown(Info + "Btn_Intro"));
            Assert.Equal("Intro", ProgressJobTests.Text(Info + "Btn_Intro/Lb_Intro"));

            ProgressJobTests.Click(Info + "Btn_Intro");
            StartTests.RunUntil(() => ProgressJobTests.Shown("OpeningMain(Clone)/CloseBtn"));
            Assert.True(ProgressJobTests.Shown("OpeningMain(Clone)/Clip_1(Clone)"));
            Assert.False(ProgressJobTests.Shown("GameOptionPopupPanel(Clone)"));
            ProgressJobTests.Click("OpeningMain(Clone)/CloseBtn");
            StartTests.RunUntil(() => UICamera.Find("OpeningMain(Clone)") == null);
            Assert.True(ProgressJobTests.Shown(Info + "Btn_Intro"));
            Assert.Empty(EngineLoop.Exceptions);
        }
    }
}
