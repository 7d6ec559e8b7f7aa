using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Social jobs (friends, chat and guild) from the program's start: the title,
    /// a new hero into the town, then the job's buttons. The other players are heroes of other
    /// accounts that the server stand-in holds.
    /// </summary>
    [Collection("Engine")]
    public class SocialJobTests : IDisposable
    {
        readonly JourneyTests m_Run = new JourneyTests();
        readonly StringWriter m_Log = new StringWriter();
        readonly TextWriter m_EngineLog = EngineLoop.LogWriter;

        public SocialJobTests()
        {
            EngineLoop.LogWriter = m_Log;
        }

        public void Dispose()
        {
            EngineLoop.LogWriter = m_EngineLog;
            m_Run.Dispose();
        }

        void RunUntil(Func<bool> done)
        {
            StartTests.RunUntil(() =>
            {
                string log = m_Log.ToString();
                int at = log.IndexOf("Exception occured");
                Assert.True(at < 0, at < 0 ? "" : log.Substring(at, Math.Min(1500, log.Length - at)));
                return done();
            });
        }

        static void Click(string path)
        {
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        static string Text(string path)
        {
            GameObject go = UICamera.Find(path);
            return go == null || !go.activeInHierarchy ? null : go.GetComponent<UILabel>().text;
        }

        static T OnServer<T>(Func<GameServer.ServerState, T> read)
        {
            lock (GameServer.Server.Sync)
                return read(GameServer.Server.State);
        }

        // the title, a new hero named so (with its earlier play on the server, when given), and the
        // town ready for input, its entry popups closed; the hero on the server
        GameServer.Hero EnterTown(string name, Action<GameServer.Hero> earlier = null)
        {
            // the operator's signboard notices come as chat lines too: none here
            OnServer(s => { s.Signboards.Clear(); return 0; });
            JourneyTests.EnterCharacterSelect();
            JourneyTests.CreateHero(name);
            RunUntil(() => VData.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN) && !UIManager.getinstance.IsNetworkBlock);
            if (earlier != null)
                earlier(OnServer(s => s.FindHero(name)));
            Click("Center/Btn_Center");
            // the town's opening popups (the day's notice) close what is open: they come first
            RunUntil(() => UIStateManager.Instance.GetCurState() is TownUI_Running && Received("REQ_OtherHeroBlockList") == 1
                && MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.IsCompleteTownInitWebview && !UIManager.getinstance.IsNetworkBlock);
            ProgressJobTests.EntryPopupsUntil(null);
            EngineLoop.RunFrames(5);
            return OnServer(s => s.FindHero(name));
        }

        // a hero of another account, kept by the server stand-in
        internal static GameServer.Hero Other(string name)
        {
            return OnServer(s => s.CreateHero(s.CreateAccount(name, "pw", name), name, (int)eREQUIREMENT_CLASS.THIEF, 1));
        }

        // another hero's raid room ("Raid party"), whose invite the server sends to me
        internal static void InviteToRaid(GameServer.Hero me, GameServer.Hero from)
        {
            lock (GameServer.Server.Sync)
            {
                GameServer.RaidRoom room = GameServer.Server.State.NewRaidRoom(100, "Raid party", false, from.Index);
                GameServer.Server.Battle.Proxy.NOTI_RaidInvite(GameServer.Server.Battle.SessionOf(me.Index).Remote, Nettention.Proud.RmiContext.ReliableSend, from.Index, from.Name, room.RaidID, room.ID, 1);
            }
        }

        const string Friends = "FriendPanel(Clone)/ScrollView/WrapContent/";

        void OpenFriends()
        {
            Click("TownSubPanel(Clone)/Btn_LeftPopup");
            Click("LeftPopup/Btn_Friend");
            RunUntil(() => UICamera.Find("FriendPanel(Clone)") != null && !UIManager.getinstance.IsNetworkBlock);
        }

        /// <summary>
        /// The friend tab lists two friends, with how long ago each left by the server's clock;
        /// an action point gift goes to one (the giver's points on the top bar at once; its gift
        /// button then stays off); the gift to all goes
        /// to the other, and a third is refused (each friend once a day); a friend is deleted.
        /// </summary>
        [Fact]
        public void Friend_list_gift_once_a_day_and_delete()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero anna = Other("Anna"), bert = Other("Bert");
            lock (GameServer.Server.Sync)
            {
                anna.LastLogout = DateTime.Now.AddHours(-2).AddMinutes(-5);
                bert.LastLogout = DateTime.Now.AddDays(-1).AddHours(-3);
                foreach (GameServer.Hero friend in new[] { anna, bert })
                {
                    me.Friends.Add(friend.Index);
                    friend.Friends.Add(me.Index);
                }
            }

            OpenFriends();
            Assert.Equal("Lv. 1 Anna", Text(Friends + "Item0/LabelLvName"));
            Assert.Equal("[A0A0A0FF]Last seen 2h 5m ago", Text(Friends + "Item0/LabelFinalConnect"));
            Assert.Equal("Lv. 1 Bert", Text(Friends + "Item1/LabelLvName"));
            Assert.Equal("[A0A0A0FF]Last seen 1d 3h ago", Text(Friends + "Item1/LabelFinalConnect"));
            Assert.Null(Text(Friends + "Item2/LabelLvName"));
            Assert.Equal("Friends (2/50)", Text("FriendPanel(Clone)/LabelDescTopBig"));

            Click(Friends + "Item0/GridButton/ButtonGift");
            Assert.Equal("Send an action point gift to Anna?", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => OnServer(s => anna.Mails.Count) == 1);
            RunUntil(() => !UICamera.Find(Friends + "Item0/GridButton/ButtonGift").GetComponent<VButton>().isEnabled);
            Assert.Equal((int)eREWARD_TYPE.ACTION_POINT, OnServer(s => anna.Mails[0].ItemType));
            Assert.False(UICamera.Click(Friends + "Item0/GridButton/ButtonGift"));
            Assert.Equal("Gift sent. You got 1 action points.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Assert.Equal("101/100", Text("TownMainPanel(Clone)/Goods/ActionPoint/Lb_Count"));
            Assert.Equal("14/15", Text("FriendPanel(Clone)/LabelBatch1"));
            Click("AlertPopupPanel(Clone)/Btn_Center");

            Click("FriendPanel(Clone)/ButtonBatch");
            RunUntil(() => OnServer(s => bert.Mails.Count) == 1);
            Assert.Equal(1, OnServer(s => anna.Mails.Count));
            RunUntil(() => !UIManager.getinstance.IsNetworkBlock && UICamera.Find("AlertPopupPanel(Clone)/Btn_Center") != null);
            Click("AlertPopupPanel(Clone)/Btn_Center");
            Click("FriendPanel(Clone)/ButtonBatch");
            RunUntil(() => Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") == TableHelper.GetText(12058));
            Click("AlertPopupPanel(Clone)/Btn_Center");

            Click(Friends + "Item1/GridButton/ButtonDelete");
            RunUntil(() => Text(Friends + "Item1/LabelLvName") == null);
            Assert.Equal("Lv. 1 Anna", Text(Friends + "Item0/LabelLvName"));
            Assert.Equal(new[] { anna.Index }, OnServer(s => me.Friends.ToArray()));
            Assert.DoesNotContain(me.Index, OnServer(s => bert.Friends.ToArray()));
        }

        static int Received(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Battle.Received.FindAll(n => n == rmiName).Count;
        }

        static string[] Rows()
        {
            string[] rows = new string[4];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = Text(Friends + "Item" + i + "/LabelLvName");
            return Array.FindAll(rows, r => r != null);
        }

        /// <summary>
        /// An empty search sends nothing; a search by name finds the hero and a request goes
        /// to it; suggestions list the other heroes; the sent request is cancelled; of two requests
        /// received one is accepted (a friend on both sides) and one denied.
        /// </summary>
        [Fact]
        public void Search_suggest_request_cancel_accept_and_deny()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero anna = Other("Anna"), bert = Other("Bert"), carl = Other("Carl");
            lock (GameServer.Server.Sync)
                foreach (GameServer.Hero other in new[] { anna, bert })
                {
                    other.FriendRequestsOut.Add(me.Index);
                    me.FriendRequestsIn.Add(other.Index);
                }
            OpenFriends();

            Click("FriendPanel(Clone)/Tabs/TapSearch");
            RunUntil(() => UICamera.Find("FriendPanel(Clone)/InputSearch") != null);
            Click("FriendPanel(Clone)/ButtonBatch");
            EngineLoop.RunFrames(5);
            Assert.Equal(0, Received("REQ_FriendRequestSearch"));
            Assert.True(UICamera.Type("FriendPanel(Clone)/InputSearch", "Carl"));
            Click("FriendPanel(Clone)/ButtonBatch");
            RunUntil(() => Rows().Length == 1);
            Assert.Equal("Lv. 1 Carl", Rows()[0]);
            Click(Friends + "Item0/GridButton/ButtonRequest");
            RunUntil(() => Rows().Length == 0);
            Assert.Contains(me.Index, OnServer(s => carl.FriendRequestsIn.ToArray()));

            Click("FriendPanel(Clone)/Tabs/TapRecommend");
            RunUntil(() => Rows().Length == 2);
            Assert.Equal(new[] { "Lv. 1 Anna", "Lv. 1 Bert" }, Rows());

            Click("FriendPanel(Clone)/Tabs/TapRequest");
            RunUntil(() => Rows().Length == 1 && Rows()[0] == "Lv. 1 Carl");
            Click(Friends + "Item0/GridButton/ButtonDelete");
            RunUntil(() => Rows().Length == 0);
            Assert.Empty(OnServer(s => carl.FriendRequestsIn.ToArray()));

            Click("FriendPanel(Clone)/Tabs/TapAccept");
            RunUntil(() => Rows().Length == 2);
            Click(Friends + "Item0/GridButton/ButtonAccept");
            RunUntil(() => Rows().Length == 1);
            Click(Friends + "Item0/GridButton/ButtonDelete");
            RunUntil(() => Rows().Length == 0);
            Assert.Equal(new[] { anna.Index }, OnServer(s => me.Friends.ToArray()));
            Assert.Equal(new[] { me.Index }, OnServer(s => anna.Friends.ToArray()));
            Assert.Empty(OnServer(s => bert.FriendRequestsOut.ToArray()));

            Click("FriendPanel(Clone)/Tabs/TapFriend");
            RunUntil(() => Rows().Length == 1 && Rows()[0] == "Lv. 1 Anna");
        }

        /// <summary>
        /// Another player's Battle link on the server stand-in (a second client of the game's own
        /// proxy and stub): signed in as the hero of its account, in the town room; it keeps the
        /// chat lines and whispers that reach it.
        /// </summary>
        sealed class OtherLink : IDisposable
        {
            readonly Nettention.Proud.NetClient m_Net = new Nettention.Proud.NetClient();
            public readonly BATTLE_C2S.Proxy Proxy = new BATTLE_C2S.Proxy();
            readonly BATTLE_S2C.Stub m_Stub = new BATTLE_S2C.Stub();
            public readonly System.Collections.Generic.List<string> Heard = new System.Collections.Generic.List<string>();
            bool m_InRoom;

            public OtherLink(GameServer.Hero hero)
            {
                long accountIndex, credential;
                lock (GameServer.Server.Sync)
                {
                    GameServer.Account account = GameServer.Server.State.FindAccount(hero.AccountIndex);
                    account.Credential = credential = GameServer.Server.State.NewCredential();
                    account.SelectedHero = hero.Index;
                    accountIndex = account.Index;
                }
                m_Stub.RES_CredentialCheck = (remote, ctx, result) => Proxy.REQ_QuickEnterRoom(remote, ctx);
                // in the room, its town loaded as a client tells
                m_Stub.RES_QuickEnterRoom = (remote, ctx, result, room) => m_InRoom = Proxy.NOTI_EndLoadingTown(remote, Nettention.Proud.RmiContext.ReliableSend);
                m_Stub.RES_ChatAll = (remote, ctx, from, type, text) => { Heard.Add(type + " " + from.m_name + ": " + text); return true; };
                m_Stub.NOTI_Wisper = (remote, ctx, info, msg) => { Heard.Add("Whisper " + info.send_heroName + ": " + msg); return true; };
                m_Stub.NOTI_PvP3_WaitingRoomInvite = (remote, ctx, from, name, room) => { Heard.Add("PvPInvite " + name + " " + room); return true; };
                m_Stub.NOTI_RaidInvite = (remote, ctx, from, name, raid, room, invite) => { Heard.Add("RaidInvite " + name + " " + room); return true; };
                m_Net.JoinServerCompleteHandler = (info, reply) => Proxy.REQ_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, accountIndex, credential);
                m_Net.AttachProxy(Proxy);
                m_Net.AttachStub(m_Stub);
                Nettention.Proud.NetConnectionParam param = new Nettention.Proud.NetConnectionParam();
                param.serverIP = GameServer.Server.Address;
                param.serverPort = GameServer.Server.BattlePort;
                Assert.True(m_Net.Connect(param));
            }

            public bool InRoom { get { m_Net.FrameMove(); return m_InRoom; } }

            public void Pump()
            {
                m_Net.FrameMove();
            }

            public void Dispose()
            {
                m_Net.Disconnect();
            }
        }

        // the other player joins the town; the player's town shows its hero
        OtherLink Join(GameServer.Hero hero)
        {
            OtherLink link = new OtherLink(hero);
            RunUntil(() => link.InRoom && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero.Index) != null);
            return link;
        }

        static string[] ChatLines()
        {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            GameObject panel = UICamera.Find("ChatPanel(Clone)/ScrollView");
            // the players' lines (a notice's has no sender)
            foreach (ChatMsg msg in panel.GetComponentsInChildren<ChatMsg>(false))
                if (msg.LabelHeader.text.Length > 0)
                    lines.Add(msg.LabelHeader.text + " " + msg.LabelMessage.text);
            return lines.ToArray();
        }

        /// <summary>
        /// An empty line is refused; a line in the normal tab reaches the other players in the
        /// town and shows in the panel; the other player's line shows in the panel and in a bubble over
        /// its hero; a whisper from the friend's row reaches only the named player.
        /// </summary>
        [Fact]
        public void Chat_reaches_the_town_and_a_whisper_only_its_player()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert"), carl = Other("Carl");
            lock (GameServer.Server.Sync)
            {
                me.Friends.Add(bert.Index);
                bert.Friends.Add(me.Index);
            }
            using (OtherLink bertLink = Join(bert))
            using (OtherLink carlLink = Join(carl))
            {
                Click("TownMainPanel(Clone)/Menu/Btn_Chat");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)/InputNormal/Input") != null);
                Click("ChatPanel(Clone)/InputNormal/Btn_Send");
                RunUntil(() => Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") == "Type a message.");
                Click("AlertPopupPanel(Clone)/Btn_Center");
                Assert.Equal(0, Received("REQ_Chat"));

                Assert.True(UICamera.Type("ChatPanel(Clone)/InputNormal/Input", "hello"));
                Click("ChatPanel(Clone)/InputNormal/Btn_Send");
                RunUntil(() => { bertLink.Pump(); carlLink.Pump(); return bertLink.Heard.Count == 1 && carlLink.Heard.Count == 1 && ChatLines().Length == 1; });
                Assert.Equal("Normal Alice: hello", bertLink.Heard[0]);
                Assert.Equal(new[] { "[Alice] hello" }, ChatLines());

                bertLink.Proxy.REQ_Chat(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, QuavaRen.ChatType.Normal, "hi Alice");
                RunUntil(() => ChatLines().Length == 2);
                Assert.Equal("[Bert] hi Alice", ChatLines()[0]);
                // its bubble over Bert's hero in the town
                ChatMsgBubble bubble = Array.Find(UIManager.getinstance.PanelNGUI1.GetComponentsInChildren<ChatMsgBubble>(false), b => b.HeroIdx == bert.Index);
                Assert.NotNull(bubble);
                Assert.Equal("hi Alice", bubble.LabelMessage.text);

                Click("ChatPanel(Clone)/Btn_Close");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)") == null);
                OpenFriends();
                Click(Friends + "Item0/GridButton/ButtonWhisper");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)/InputWhisper/Input") != null);
                Assert.Equal("Bert", UICamera.Find("ChatPanel(Clone)/InputWhisper/InputTo").GetComponent<UIInput>().value);
                Assert.True(UICamera.Type("ChatPanel(Clone)/InputWhisper/Input", "psst"));
                Click("ChatPanel(Clone)/InputWhisper/Btn_Send");
                RunUntil(() => { bertLink.Pump(); carlLink.Pump(); return bertLink.Heard.Count == 3 && ChatLines().Length == 1; });
                Assert.Equal("Whisper Alice: psst", bertLink.Heard[2]);
                Assert.Equal(2, carlLink.Heard.Count);
                Assert.Equal(new[] { "[Alice] psst" }, ChatLines());
                // the whisper tab's button takes the panel back to the whispers
                Click("ChatPanel(Clone)/Tabs/TabNormal");
                Click("ChatPanel(Clone)/Tabs/TabWhisper");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)/InputWhisper/Input") != null);
                Assert.Equal(new[] { "[Alice] psst" }, ChatLines());
            }
        }

        static void Say(OtherLink link, string text)
        {
            link.Proxy.REQ_Chat(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, QuavaRen.ChatType.Normal, text);
        }

        // a button of the social popup, by its text
        static void ClickExplore(string text)
        {
            StartTests.RunUntil(() => UICamera.Find("FriendExplore(Clone)/Grid") != null);
            foreach (VButton button in UICamera.Find("FriendExplore(Clone)/Grid").GetComponentsInChildren<VButton>(false))
                if (button.GetComponentInChildren<UILabel>().text == text)
                {
                    Assert.True(UICamera.Click(button.gameObject));
                    return;
                }
            Assert.Fail("no button " + text);
        }

        /// <summary>
        /// A tap on the other player's chat line opens the social popup (no Unblock offered yet);
        /// Block blocks it (its next line is filtered); the block tab lists it and Unblock lets its
        /// lines in again.
        /// </summary>
        [Fact]
        public void Block_from_chat_filters_its_lines_and_unblock_from_the_block_tab()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert");
            using (OtherLink bertLink = Join(bert))
            {
                Click("TownMainPanel(Clone)/Menu/Btn_Chat");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)/InputNormal/Input") != null);
                Say(bertLink, "hi");
                RunUntil(() => ChatLines().Length == 1);
                Assert.True(UICamera.Click(Array.Find(UICamera.Find("ChatPanel(Clone)/ScrollView").GetComponentsInChildren<ChatMsg>(false), m => m.LabelHeader.text == "[Bert]").gameObject));
                // a target not blocked is offered no unblock
                StartTests.RunUntil(() => UICamera.Find("FriendExplore(Clone)/Grid") != null);
                Assert.DoesNotContain(TableHelper.GetText(12031), Array.ConvertAll(UICamera.Find("FriendExplore(Clone)/Grid").GetComponentsInChildren<UILabel>(false), l => l.text));
                ClickExplore("Block");
                RunUntil(() => OnServer(s => me.Blocks.Contains(bert.Index)) && Received("REQ_OtherHeroBlockList") == 2);
                Say(bertLink, "still there?");
                Assert.True(UICamera.Type("ChatPanel(Clone)/InputNormal/Input", "bye"));
                Click("ChatPanel(Clone)/InputNormal/Btn_Send");
                RunUntil(() => ChatLines().Length == 2);
                Assert.Equal(new[] { "[Alice] bye", "[Bert] hi" }, ChatLines());
                Click("ChatPanel(Clone)/Btn_Close");

                OpenFriends();
                Click("FriendPanel(Clone)/Tabs/TapBlock");
                RunUntil(() => Rows().Length == 1);
                Assert.Equal("Lv. 1 Bert", Rows()[0]);
                Click(Friends + "Item0/GridButton/ButtonBlockClear");
                RunUntil(() => OnServer(s => me.Blocks.Count) == 0 && Received("REQ_OtherHeroBlockList") == 4);
                Say(bertLink, "back");
                Click("TownMainPanel(Clone)/Menu/Btn_Chat");
                RunUntil(() => UICamera.Find("ChatPanel(Clone)") != null && ChatLines().Length == 3);
                Assert.Equal("[Bert] back", ChatLines()[0]);
            }
        }

        /// <summary>
        /// A friend's Info opens the friend information panel with the other hero's name,
        /// level, stats and equipment.
        /// </summary>
        [Fact]
        public void A_friends_info_shows_the_other_hero()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert");
            lock (GameServer.Server.Sync)
            {
                bert.Level = 3;
                QuavaRen.CItemInfo weapon = new QuavaRen.CItemInfo();
                weapon.m_index = (int)eEQUIP_SLOT.WEAPON;
                weapon.m_templateID = 1101;
                weapon.m_count = 1;
                bert.ItemEquip[weapon.m_index] = weapon;
                me.Friends.Add(bert.Index);
                bert.Friends.Add(me.Index);
            }
            using (OtherLink bertLink = Join(bert))
            {
                OpenFriends();
                Click(Friends + "Item0/GridButton/ButtonInfomation");
                RunUntil(() => UICamera.Find("FriendInfomationPanel(Clone)") != null);
                const string info = "FriendInfomationPanel(Clone)/EquipFrame/InfoFrame/";
                Assert.Equal("Lv.3 Bert", Text(info + "LabelName"));
                Assert.NotEqual("", Text(info + "LabelATK"));
                Assert.NotEqual("", Text(info + "LabelHP"));
                // its weapon in the weapon slot, named: the player's own starting weapon, so no
                // difference shows; the head slot empty
                Assert.Equal("Training sword and shield", Text("FriendInfomationPanel(Clone)/EquipFrame/SlotFrame/Slot0/LblName"));
                Assert.Null(Text("FriendInfomationPanel(Clone)/EquipFrame/SlotFrame/Slot0/LblVal"));
                Assert.Equal("", Text("FriendInfomationPanel(Clone)/EquipFrame/SlotFrame/Slot1/LblVal"));
            }
        }

        /// <summary>
        /// The other player in a 3:3 waiting room invites the player: the invite toast shows
        /// its name; Deny sends the refusal and closes it; a second invite, accepted in the PvP
        /// lobby, seats the player in that room.
        /// </summary>
        [Fact]
        public void A_3v3_room_invite_shows_the_toast_deny_and_accept()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert");
            int roomID;
            lock (GameServer.Server.Sync)
            {
                GameServer.WaitingRoom room = GameServer.Server.State.NewWaitingRoom("three", false);
                room.Owner = bert.Index;
                room.Slots[0] = bert.Index;
                bert.PvP3WaitingRoom = roomID = room.ID;
            }
            using (OtherLink bertLink = Join(bert))
            {
                bertLink.Proxy.REQ_PvP3_WaitingRoomInvite(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, bert.AccountIndex, bert.Index, me.Index);
                RunUntil(() => Text("InviteNotiPopup(Clone)/FrameNoti/LabelName") == "Bert");
                Click("InviteNotiPopup(Clone)/FrameNoti/Btn_Deny");
                RunUntil(() => Received("REQ_InviteDeny") == 1);
                Assert.Null(UICamera.Find("InviteNotiPopup(Clone)/FrameNoti/LabelName"));

                ModesTests.OpenPvPLobby();
                bertLink.Proxy.REQ_PvP3_WaitingRoomInvite(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, bert.AccountIndex, bert.Index, me.Index);
                RunUntil(() => Text("InviteNotiPopup(Clone)/FrameNoti/LabelName") == "Bert");
                Click("InviteNotiPopup(Clone)/FrameNoti/Btn_Accept");
                RunUntil(() => UICamera.Find("PvPRoomPanel(Clone)/Slots/Slot2/NameTag/LblPlayer") != null);
                Assert.Equal(roomID, VData.Instance.PvP.RoomID);
            }
        }

        /// <summary>
        /// A raid invite accepted before the raid's episode is cleared: the server refuses the
        /// entry and the toast says why until it is closed.
        /// </summary>
        [Fact]
        public void A_raid_invite_before_the_episode_is_cleared_shows_the_refusal()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert");
            InviteToRaid(me, bert);
            RunUntil(() => Text("InviteNotiPopup(Clone)/FrameNoti/LabelName") == "Bert");
            Click("InviteNotiPopup(Clone)/FrameNoti/Btn_Accept");
            RunUntil(() => Text("InviteNotiPopup(Clone)/FrameResult/LabelResult") == "Clear the raid's episode first.");
            Click("InviteNotiPopup(Clone)/FrameResult/Btn_Close");
            RunUntil(() => UICamera.Find("InviteNotiPopup(Clone)") == null);
            Assert.Equal(0, OnServer(s => me.PendingRaidRoom));
        }

        /// <summary>
        /// The inviter's side: the 3:3 room's invite button lists the friends online (not the
        /// one offline); Invite reaches the friend with the room's number and starts the row's
        /// resend cooltime (its button off).
        /// </summary>
        [Fact]
        public void The_3v3_room_invites_an_online_friend()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Hero bert = Other("Bert"), carl = Other("Carl");
            lock (GameServer.Server.Sync)
                foreach (GameServer.Hero friend in new[] { bert, carl })
                {
                    me.Friends.Add(friend.Index);
                    friend.Friends.Add(me.Index);
                }
            using (OtherLink bertLink = Join(bert))
            {
                Click("LeftPopup/Challenge/Btn");
                RunUntil(() => UICamera.Find("ChallengeMapPanel(Clone)/ChallengButtonPvp") != null && !UIManager.getinstance.IsNetworkBlock);
                Click("ChallengeMapPanel(Clone)/ChallengButtonPvp");
                RunUntil(() => UICamera.Find("PvPLobbyPanel(Clone)/InfoFrame/BtnCreateRoomThreeToThree") != null && !UIManager.getinstance.IsNetworkBlock);
                Click("PvPLobbyPanel(Clone)/InfoFrame/BtnCreateRoomThreeToThree");
                RunUntil(() => UICamera.Find("PvPMakeRoomPopup(Clone)/BtnMakeRoom") != null);
                Click("PvPMakeRoomPopup(Clone)/BtnMakeRoom");
                RunUntil(() => UICamera.Find("PvPRoomPanel(Clone)/LeftBtns/BtnInvite") != null && !UIManager.getinstance.IsNetworkBlock);

                Click("PvPRoomPanel(Clone)/LeftBtns/BtnInvite");
                const string rows = "InvitePopup(Clone)/PopupList/ScrollView/Grid/";
                RunUntil(() => UICamera.Find(rows + bert.Index + "/LabelName") != null);
                Assert.Equal("Bert", Text(rows + bert.Index + "/LabelName"));
                Assert.Equal("Lv.1", Text(rows + bert.Index + "/LabelLevel"));
                Assert.Null(UICamera.Find(rows + carl.Index));
                Click(rows + bert.Index + "/BtnInvite");
                RunUntil(() => { bertLink.Pump(); return bertLink.Heard.Count == 1; });
                Assert.Equal("PvPInvite Alice " + OnServer(s => me.PvP3WaitingRoom), bertLink.Heard[0]);
                Assert.False(UICamera.Find(rows + bert.Index + "/BtnInvite").GetComponent<VButton>().isEnabled);
                Assert.NotEqual("", Text(rows + bert.Index + "/LabelTimer"));

                Click("InvitePopup(Clone)/Btn_Close");
                RunUntil(() => UICamera.Find("InvitePopup(Clone)") == null);
            }
        }

        /// <summary>
        /// The inviter's side in a raid room: its invite button asks the raid server for the
        /// friends; Invite reaches the friend in the town with the raid room's number.
        /// </summary>
        [Fact]
        public void The_raid_room_invites_an_online_friend()
        {
            // the first raid asks for a weapon (the starting one), episode 1's chapters cleared and raid tickets
            GameServer.Hero me = EnterTown("Alice", hero =>
            {
                lock (GameServer.Server.Sync)
                {
                    hero.Chapters[100101] = 3;
                    hero.Chapters[100102] = 3;
                    hero.ItemInventory[0] = new QuavaRen.CItemInfo { m_index = 0, m_templateID = 5002, m_count = 3 };
                }
            });
            GameServer.Hero bert = Other("Bert");
            lock (GameServer.Server.Sync)
            {
                me.Friends.Add(bert.Index);
                bert.Friends.Add(me.Index);
            }
            using (OtherLink bertLink = Join(bert))
            {
                Click("LeftPopup/Challenge/Btn");
                RunUntil(() => UICamera.Find("ChallengeMapPanel(Clone)/Raid/Btn") != null && !UIManager.getinstance.IsNetworkBlock);
                Click("ChallengeMapPanel(Clone)/Raid/Btn");
                RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect") != null);
                Click("RaidEnterPanel/RaidSelectBefore/RaidInfo/DungeonInfoFrameRight/BtnSelect");
                RunUntil(() => UICamera.Find("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom") != null);
                Click("RaidEnterPanel/RaidSelectAfter/BtnCreateRoom");
                RunUntil(() => UICamera.Find("RaidRoomCreatePanel(Clone)/Btn_Create") != null);
                Click("RaidRoomCreatePanel(Clone)/Btn_Create");
                RunUntil(() => UICamera.Find("RaidRoomPanel(Clone)/BtnInvite") != null && !UIManager.getinstance.IsNetworkBlock);

                Click("RaidRoomPanel(Clone)/BtnInvite");
                const string rows = "InvitePopup(Clone)/PopupList/ScrollView/Grid/";
                RunUntil(() => UICamera.Find(rows + bert.Index + "/BtnInvite") != null);
                Assert.Equal("Bert", Text(rows + bert.Index + "/LabelName"));
                Click(rows + bert.Index + "/BtnInvite");
                RunUntil(() => { bertLink.Pump(); return bertLink.Heard.Count == 1; });
                Assert.Equal("RaidInvite Alice " + OnServer(s => System.Linq.Enumerable.Max(s.RaidRooms.Keys)), bertLink.Heard[0]);
            }
        }

        const string Guild = "GuildPanel(Clone)/";

        void OpenGuild()
        {
            Click("TownMainPanel(Clone)/Menu/Btn_Guild");
            RunUntil(() => UICamera.Find(Guild + "RightFrames/InfoFrame") != null && !UIManager.getinstance.IsNetworkBlock);
        }

        static bool Shown(string path)
        {
            GameObject go = UICamera.Find(path);
            return go != null && go.activeInHierarchy;
        }

        // a new hero's play up to this level: the first chapter on auto, then the next one and its
        // retries (the chapter's talk read) until the result shows the level; back in the town, the
        // talks of the quests and the mission the clears completed, each read before its button
        void ClearChaptersUntil(int level)
        {
            const string result = "VictoryPanel(Clone)/Basic/ButtonFrame/", talk = "TalkWindow(Clone)/";
            DungeonTests.OpenChapterMap();
            DungeonTests.OpenChapter(1);
            Click("ChapterPanel(Clone)/Btn_Control");
            Click("ChapterPanel(Clone)/BtnCombat");
            string again = result + "Btn_Next";
            while (true)
            {
                for (int i = 0; i < 300 && !Shown(result + "Btn_Retry"); i++)
                {
                    if (Shown(talk + "NextBtn"))
                        Click(talk + "NextBtn");
                    EngineLoop.RunFor(0.5f);
                }
                RunUntil(() => Shown(result + "Btn_Retry"));
                // the picked-up gold flies to the purse before the result's buttons are taken
                EngineLoop.RunFor(3f);
                if (VData.Instance.Player.level >= level)
                    break;
                Click(again);
                again = result + "Btn_Retry";
                RunUntil(() => !Shown(result + "Btn_Retry"));
            }
            Click(result + "Btn_Town");
            foreach (string said in new[] { "The Road Out and 1 more quests are complete! Claim the rewards in the quest list.", "Mission \"Chapter runner\" done! Claim its reward from the mission list." })
            {
                RunUntil(() => Shown(talk + "NextBtn") && Text(talk + "TextBg/LblText") == said);
                EngineLoop.RunFor(0.5f);
                Click(talk + "NextBtn");
            }
            // then the job change the level offers, closed, and the skill tutorial, skipped
            RunUntil(() => Shown("JopChangePopup(Clone)/Btn_Close"));
            Click("JopChangePopup(Clone)/Btn_Close");
            RunUntil(() => Shown(talk + "SkipBtn") && Text(talk + "TextBg/LblText") == "Alice, you have grown! Your skills can grow with you now.");
            EngineLoop.RunFor(0.5f);
            Click(talk + "SkipBtn");
            RunUntil(() => !TutorialManager.Instance.IsPlaying && !UIManager.getinstance.IsNetworkBlock);
        }

        static GameServer.Guild GuildOf(GameServer.Hero master, string name)
        {
            lock (GameServer.Server.Sync)
            {
                GameServer.Guild guild = new GameServer.Guild();
                guild.ID = GameServer.Server.State.NewGuildID();
                guild.Name = name;
                guild.Notice = "We are " + name;
                guild.Master = master.Index;
                guild.Members.Add(master.Index);
                guild.Grades[master.Index] = GameServer.BattleService.GuildMasterGrade;
                GameServer.Server.State.Guilds.Add(guild.ID, guild);
                master.GuildID = guild.ID;
                return guild;
            }
        }

        /// <summary>
        /// The guild screen and its level refusal: a new hero (level 1, below guild_Make_Lv) sees the empty guild
        /// screen with Create off.
        /// </summary>
        [Fact]
        public void A_new_hero_sees_the_empty_guild_screen_with_create_off()
        {
            EnterTown("Alice");
            OpenGuild();
            Assert.Equal("You are in no guild. Found one or find one to join.", Text(Guild + "LeftFrames/ListFrame/Board"));
            Assert.Null(UICamera.Find(Guild + "RightFrames/InfoFrame/CreateBtn/On"));
            Assert.NotNull(UICamera.Find(Guild + "RightFrames/InfoFrame/CreateBtn/Off"));
        }

        /// <summary>
        /// A new hero that reached guild_Make_Lv by clearing chapters (on auto, with retries)
        /// opens Create's creation window: an empty name checks nothing, a taken name (another
        /// player's guild) is refused, a free one allows OK, which costs guild_Make_Cash gems, plays
        /// the creation effect and shows the joined screen.
        /// </summary>
        [Fact]
        public void Create_a_guild_refusing_an_empty_and_a_taken_name()
        {
            GameServer.Hero me = EnterTown("Alice");
            ClearChaptersUntil(VData.Instance.GlobalConfig.guild_Make_Lv);
            GuildOf(Other("Bert"), "Taken");
            const string info = Guild + "RightFrames/InfoFrame/";
            OpenGuild();
            Click(info + "CreateBtn/On");
            RunUntil(() => UICamera.Find(Guild + "CreateWnd/GuildName") != null);
            Click(Guild + "CreateWnd/DuplicateBtn");
            EngineLoop.RunFrames(5);
            Assert.Equal(0, Received("REQ_GuildNameOverlapCheck"));
            Assert.Null(UICamera.Find(Guild + "CreateWnd/OkBtn/On"));
            Assert.True(UICamera.Type(Guild + "CreateWnd/GuildName", "Taken"));
            Click(Guild + "CreateWnd/DuplicateBtn");
            RunUntil(() => Text(Guild + "CreateWnd/GuildName/Label").Contains("(taken)"));
            Assert.Null(UICamera.Find(Guild + "CreateWnd/OkBtn/On"));
            Assert.True(UICamera.Type(Guild + "CreateWnd/GuildName", "Ours"));
            Assert.True(UICamera.Type(Guild + "CreateWnd/GuildNoti", "Welcome"));
            Click(Guild + "CreateWnd/DuplicateBtn");
            RunUntil(() => UICamera.Find(Guild + "CreateWnd/OkBtn/On") != null);
            Assert.Contains("(available)", Text(Guild + "CreateWnd/GuildName/Label"));
            // an edit takes the acceptance back; the same name typed again is checked again
            Assert.True(UICamera.Type(Guild + "CreateWnd/GuildName", "Our"));
            Assert.Null(UICamera.Find(Guild + "CreateWnd/OkBtn/On"));
            Assert.True(UICamera.Type(Guild + "CreateWnd/GuildName", "Ours"));
            Click(Guild + "CreateWnd/DuplicateBtn");
            RunUntil(() => UICamera.Find(Guild + "CreateWnd/OkBtn/On") != null);
            Click(Guild + "CreateWnd/OkBtn/On");
            RunUntil(() => UICamera.Find(Guild + "EffectCreateWnd/LabelBoard") != null);
            Assert.Equal("[FFD7A2FF][Ours] [-]was founded.", Text(Guild + "EffectCreateWnd/LabelBoard"));
            Assert.Equal(100 - VData.Instance.GlobalConfig.guild_Make_Cash, VData.Instance.UserData.gem);
            Assert.Equal(VData.Instance.UserData.gem, OnServer(s => me.Cash));
            RunUntil(() => UICamera.Find(Guild + "EffectCreateWnd/Button") != null);
            Click(Guild + "EffectCreateWnd/Button");
            RunUntil(() => UICamera.Find(Guild + "EffectCreateWnd") == null);
            Assert.Equal("Ours", Text(info + "GuildName"));
            Assert.Equal("Welcome", Text(info + "GuildNoti"));
            // the player's own name tag shows the guild
            GameObject tag = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(me.Index).GoNameTag;
            Assert.True(tag.transform.Find("Up").gameObject.activeSelf);
            Assert.Equal("Ours", tag.transform.Find("Up/Lb_GuildName").GetComponent<UILabel>().text);
            // and the chat's guild tab opens for the new guild
            DungeonTests.Key(KeyCode.Escape);
            RunUntil(() => UICamera.Find("GuildPanel(Clone)") == null);
            Click("TownMainPanel(Clone)/Menu/Btn_Chat");
            RunUntil(() => UICamera.Find("ChatPanel(Clone)/Tabs/TabGuild") != null);
            Click("ChatPanel(Clone)/Tabs/TabGuild");
            RunUntil(() => UICamera.Find("ChatPanel(Clone)/InputGuild/Input") != null);
        }

        // the labels of a guild list's shown rows, in order
        static string[] GuildRows(string list, string labelName)
        {
            System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
            GameObject content = UICamera.Find(Guild + "LeftFrames/ListFrame/" + list + "/ListScrollView/ListWrapContent");
            if (content == null)
                return rows.ToArray();
            foreach (Transform row in content.transform)
                if (row.gameObject.activeInHierarchy)
                    rows.Add(row.Find(labelName).GetComponent<UILabel>().text);
            return rows.ToArray();
        }

        /// <summary>
        /// The search tab lists the two guilds; a guild's members are shown; a join request to
        /// the guild that doesn't take members at once is sent (the requested screen shows that guild) and cancelled (the empty screen again).
        /// </summary>
        [Fact]
        public void Search_guilds_see_members_request_and_cancel_joining()
        {
            GameServer.Hero me = EnterTown("Alice");
            GameServer.Guild alpha = GuildOf(Other("Bert"), "Alpha");
            lock (GameServer.Server.Sync)
            {
                alpha.Setting = new QuavaRen.CGuildSetting();
                alpha.Setting.m_isAutoJoin = false;
            }
            GuildOf(Other("Carl"), "Beta");
            const string info = Guild + "RightFrames/InfoFrame/";
            OpenGuild();

            Click(Guild + "Tabs/GuildSerachPos/GuildInfo(Clone)");
            RunUntil(() => GuildRows("FindGuildList", "GuildName").Length == 2);
            Assert.Equal(new[] { "Alpha", "Beta" }, GuildRows("FindGuildList", "GuildName"));
            Assert.True(UICamera.Click(UICamera.Find(Guild + "LeftFrames/ListFrame/FindGuildList/ListScrollView/ListWrapContent").transform.GetChild(0).gameObject));
            RunUntil(() => Text(info + "GuildName") == "Alpha");
            Click(info + "InquiryMemberBtn/On");
            RunUntil(() => GuildRows("MemberList", "Nickname").Length == 1);
            Assert.Equal("Bert", GuildRows("MemberList", "Nickname")[0]);
            // back from the members to the guild list, which offers the members again
            Click(info + "InquiryGuildBtn/On");
            RunUntil(() => GuildRows("FindGuildList", "GuildName").Length == 2);
            Assert.NotNull(UICamera.Find(info + "InquiryMemberBtn/On"));

            Click(info + "ReqJoinBtn/On");
            RunUntil(() => GuildRows("WaitJoinList", "GuildName").Length == 1);
            Assert.Equal("Alpha", GuildRows("WaitJoinList", "GuildName")[0]);
            Assert.Equal("Your join request waits for the guild's answer.", Text(Guild + "LeftFrames/ListFrame/Board"));
            Assert.Equal(new[] { me.Index }, OnServer(s => alpha.Requests.ToArray()));

            Click(info + "CancelBtn/On");
            RunUntil(() => Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") == "Your join request was cancelled.");
            Assert.Empty(OnServer(s => alpha.Requests.ToArray()));
            Assert.Equal("You are in no guild. Found one or find one to join.", Text(Guild + "LeftFrames/ListFrame/Board"));
        }

        // the shown row of a guild list with this name
        static Transform GuildRow(string list, string nickname)
        {
            GameObject content = UICamera.Find(Guild + "LeftFrames/ListFrame/" + list + "/ListScrollView/ListWrapContent");
            if (content == null)
                return null;
            foreach (Transform row in content.transform)
                if (row.gameObject.activeInHierarchy && row.Find("Nickname").GetComponent<UILabel>().text == nickname)
                    return row;
            return null;
        }

        static void ClickIn(Transform row, string path)
        {
            Assert.True(UICamera.Click(row.Find(path).gameObject), "can't click " + path);
        }

        /// <summary>
        /// The master sees the join requests, takes one in and refuses the other (after the
        /// code's question), makes a member elite (its name tag in the town follows) and expels it;
        /// one who left and asks again is taken in and listed once.
        /// </summary>
        [Fact]
        public void The_master_allows_and_denies_requests_sets_a_grade_and_expels()
        {
            GameServer.Hero bert = Other("Bert"), carl = Other("Carl"), dora = Other("Dora");
            GameServer.Guild ours = null;
            GameServer.Hero me = EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                {
                    ours.Setting = new QuavaRen.CGuildSetting();
                    ours.Setting.m_isAutoJoin = false;
                    ours.Members.Add(carl.Index);
                    ours.Grades[carl.Index] = (int)GuildMemberPositionType.Member;
                    carl.GuildID = ours.ID;
                    foreach (GameServer.Hero asking in new[] { bert, dora })
                    {
                        ours.Requests.Add(asking.Index);
                        asking.RequestedGuild = ours.ID;
                    }
                }
            });
            const string info = Guild + "RightFrames/InfoFrame/";
            OpenGuild();
            Assert.Equal("Ours", Text(info + "GuildName"));

            Click(info + "EditMemberBtn/On");
            RunUntil(() => GuildRow("MemberList", "Carl") != null);
            Click(Guild + "LeftFrames/BtnFrame/ReqListBtn/On");
            RunUntil(() => GuildRow("ReqJoinList", "Bert") != null && GuildRow("ReqJoinList", "Dora") != null);
            ClickIn(GuildRow("ReqJoinList", "Bert"), "AcceptBtn");
            RunUntil(() => GuildRow("ReqJoinList", "Bert") == null);
            Assert.Contains(bert.Index, OnServer(s => ours.Members.ToArray()));
            Assert.Equal("3/30", Text(info + "GuildTotalBox/GuildTotalRoot/GuildTotal"));
            ClickIn(GuildRow("ReqJoinList", "Dora"), "DenyBtn");
            Assert.Equal("Turn down Dora's request to join?", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => GuildRow("ReqJoinList", "Dora") == null);
            Assert.Empty(OnServer(s => ours.Requests.ToArray()));
            Assert.Equal(0, OnServer(s => dora.GuildID));

            OtherLink carlLink = Join(carl);
            Click(Guild + "LeftFrames/BtnFrame/MemberInfoBtn/On");
            RunUntil(() => GuildRow("MemberList", "Carl") != null);
            Assert.Equal("Member", GuildRow("MemberList", "Carl").Find("MasterSection/Label").GetComponent<UILabel>().text);
            ClickIn(GuildRow("MemberList", "Carl"), "MasterSection");
            ClickIn(GuildRow("MemberList", "Carl"), "MasterSection/Box/EliteMember");
            RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/Btn_Confirm") != null);
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => OnServer(s => ours.Grades[carl.Index]) == (int)GuildMemberPositionType.EliteMember);
            // Carl's name tag in the town takes the new grade
            RunUntil(() => MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(carl.Index).GoNameTag.transform.Find("Down/GuildGrade").GetComponent<UISprite>().spriteName == "icon_guildrank_003");
            carlLink.Dispose();

            RunUntil(() => !UIManager.getinstance.IsNetworkBlock && UICamera.Find("AlertPopupPanel(Clone)") == null || UICamera.Find("AlertPopupPanel(Clone)/Btn_Center") != null);
            if (UICamera.Find("AlertPopupPanel(Clone)/Btn_Center") != null)
                Click("AlertPopupPanel(Clone)/Btn_Center");
            ClickIn(GuildRow("MemberList", "Carl"), "MasterSection/BreakBtn/On");
            Assert.Equal("Expel this member?", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => GuildRow("MemberList", "Carl") == null);
            Assert.DoesNotContain(carl.Index, OnServer(s => ours.Members.ToArray()));
            Assert.Equal("2/30", Text(info + "GuildTotalBox/GuildTotalRoot/GuildTotal"));
            Assert.NotNull(GuildRow("MemberList", "Bert"));

            // Bert leaves and asks again while the screen is open: taken in again, he is listed once
            lock (GameServer.Server.Sync)
            {
                ours.Members.Remove(bert.Index);
                bert.GuildID = 0;
                ours.Requests.Add(bert.Index);
                bert.RequestedGuild = ours.ID;
            }
            Click(Guild + "LeftFrames/BtnFrame/ReqListBtn/On");
            RunUntil(() => GuildRow("ReqJoinList", "Bert") != null);
            ClickIn(GuildRow("ReqJoinList", "Bert"), "AcceptBtn");
            RunUntil(() => GuildRow("ReqJoinList", "Bert") == null);
            Assert.Equal("2/30", Text(info + "GuildTotalBox/GuildTotalRoot/GuildTotal"));
        }

        /// <summary>
        /// A member leaves (after the code's question) and sees the empty screen; a master
        /// alone in its guild disbands it (the same request) and the guild is gone.
        /// </summary>
        [Fact]
        public void A_member_leaves_and_a_lone_master_disbands()
        {
            GameServer.Guild theirs = null;
            GameServer.Hero me = EnterTown("Alice", hero =>
            {
                theirs = GuildOf(Other("Bert"), "Theirs");
                lock (GameServer.Server.Sync)
                {
                    theirs.Members.Add(hero.Index);
                    theirs.Grades[hero.Index] = (int)GuildMemberPositionType.Member;
                    hero.GuildID = theirs.ID;
                }
            });
            const string info = Guild + "RightFrames/InfoFrame/";
            OpenGuild();
            Assert.Null(UICamera.Find(info + "DisbandBtn/On"));
            // a plain member's right button is the leave one
            Click(info + "CancelBtn/On");
            Assert.Equal("Leave the guild?", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => Text(Guild + "LeftFrames/ListFrame/Board") == "You are in no guild. Found one or find one to join.");
            Assert.DoesNotContain(me.Index, OnServer(s => theirs.Members.ToArray()));
            Assert.Equal(0, OnServer(s => me.GuildID));

            GameServer.Guild ours = GuildOf(me, "Ours");
            DungeonTests.Key(KeyCode.Escape);
            RunUntil(() => UICamera.Find("GuildPanel(Clone)") == null);
            OpenGuild();
            Assert.Equal("Ours", Text(info + "GuildName"));
            Click(info + "DisbandBtn/On");
            Assert.Equal("Disband Ours? This can't be undone.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => Text(Guild + "LeftFrames/ListFrame/Board") == "You are in no guild. Found one or find one to join.");
            Assert.False(OnServer(s => s.Guilds.ContainsKey(ours.ID)));
            Assert.Equal(0, OnServer(s => me.GuildID));
        }

        /// <summary>
        /// The master's edit window saves a new notice, and levels the guild up for the gold
        /// its level's Table_GUILD_LV row asks (the level-up window shows the new level).
        /// </summary>
        [Fact]
        public void The_master_saves_the_notice_and_levels_the_guild_up()
        {
            GameServer.Guild ours = null;
            EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                    ours.Gold = 150000;
            });
            const string info = Guild + "RightFrames/InfoFrame/";
            OpenGuild();
            // the back key and the close button close the window, the guild screen stays
            Click(info + "EditBtn/On");
            RunUntil(() => UICamera.Find(Guild + "EditWnd/CloseBtn") != null);
            DungeonTests.Key(KeyCode.Escape);
            RunUntil(() => UICamera.Find(Guild + "EditWnd") == null);
            Assert.NotNull(UICamera.Find(info + "EditBtn/On"));
            Click(info + "EditBtn/On");
            RunUntil(() => UICamera.Find(Guild + "EditWnd/CloseBtn") != null);
            Click(Guild + "EditWnd/CloseBtn");
            RunUntil(() => UICamera.Find(Guild + "EditWnd") == null);
            Assert.NotNull(UICamera.Find(info + "EditBtn/On"));
            Click(info + "EditBtn/On");
            RunUntil(() => UICamera.Find(Guild + "EditWnd/Noti") != null);
            Assert.Equal("Lv. 1", Text(Guild + "EditWnd/Cur/Level"));
            Assert.Equal("Lv. 2", Text(Guild + "EditWnd/Next/Level"));
            Assert.Equal("100,000", Text(Guild + "EditWnd/LevelUpGold"));
            Assert.True(UICamera.Type(Guild + "EditWnd/Noti", "Raid at nine"));
            Click(Guild + "EditWnd/SaveBtn");
            RunUntil(() => UICamera.Find(Guild + "EditWnd") == null);
            Assert.Equal("Raid at nine", OnServer(s => ours.Notice));
            RunUntil(() => Text(info + "GuildNoti") == "Raid at nine");

            Click(info + "EditBtn/On");
            RunUntil(() => UICamera.Find(Guild + "EditWnd/LevelUpGoldToggle/On") != null);
            Click(Guild + "EditWnd/LevelUpGoldToggle/On");
            RunUntil(() => Text(Guild + "LevelUpWnd/OffsetScale/LabelLevel") == "2");
            Assert.Equal(2, OnServer(s => ours.Level));
            Assert.Equal(50000, OnServer(s => ours.Gold));
            Assert.Equal("Lv. 2", Text(Guild + "LevelUpWnd/Cur/Level"));
        }

        /// <summary>
        /// A member's donation takes the hero's gold to the guild and fills the first stamp
        /// (the week's count the server keeps).
        /// </summary>
        [Fact]
        public void A_donation_fills_a_stamp()
        {
            GameServer.Guild ours = null;
            GameServer.Hero me = EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                    hero.Gold = 50000;
            });
            OpenGuild();
            Click(Guild + "LeftFrames/BtnFrame/DonationBtn/On");
            RunUntil(() => UICamera.Find(Guild + "LeftFrames/ListFrame/DonationRoot/DonationBtn1") != null && !UIManager.getinstance.IsNetworkBlock);
            Assert.Null(UICamera.Find(Guild + "LeftFrames/ListFrame/DonationRoot/Stamps/StampSlot1/Stamp"));
            Click(Guild + "LeftFrames/ListFrame/DonationRoot/DonationBtn1");
            RunUntil(() => VData.Instance.UserData.gold == 40000 && !UIManager.getinstance.IsNetworkBlock);
            // the answer stamps the first slot; the week's reward counts down to the day's end
            RunUntil(() => UICamera.Find(Guild + "LeftFrames/ListFrame/DonationRoot/Stamps/StampSlot1/Stamp") != null);
            System.Text.RegularExpressions.Match shown = System.Text.RegularExpressions.Regex.Match(Text(Guild + "LeftFrames/ListFrame/DonationRoot/RewardRemainDesc"), @"^0d (\d+)h (\d+)m left$");
            Assert.True(shown.Success);
            Assert.InRange(int.Parse(shown.Groups[1].Value) * 60 + int.Parse(shown.Groups[2].Value), (int)(DateTime.Today.AddDays(1) - DateTime.Now).TotalMinutes - 1, (int)(DateTime.Today.AddDays(1) - DateTime.Now).TotalMinutes);
            Assert.Equal(40000, OnServer(s => me.Gold));
            Assert.Equal(10000, OnServer(s => ours.Gold));
            Assert.Equal(40000, VData.Instance.UserData.gold);
            Assert.Null(UICamera.Find(Guild + "LeftFrames/ListFrame/DonationRoot/Stamps/Slot2/StampSlot1(Clone)/Stamp"));
        }

        /// <summary>
        /// The emblem tab lists this week's bids; the master bids guild gold in the bidding
        /// window and the list ranks the guild first.
        /// </summary>
        [Fact]
        public void The_emblem_auction_lists_the_bids_and_takes_one()
        {
            int week = GameServer.BattleService.AuctionWeek(DateTime.Now);
            GameServer.Guild alpha = GuildOf(Other("Bert"), "Alpha");
            GameServer.Guild ours = null;
            lock (GameServer.Server.Sync)
                alpha.Bids[week] = 50000;
            EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                    ours.Gold = 300000;
            });
            OpenGuild();
            Click(Guild + "Tabs/GuildEmblemPos/GuildInfo(Clone)");
            RunUntil(() => GuildRows("BidEmblemGuildList", "GuildName").Length == 1);
            Assert.Equal("Alpha", GuildRows("BidEmblemGuildList", "GuildName")[0]);
            Click(Guild + "RightFrames/EmblemCurFrame/BidBtn/On");
            RunUntil(() => UICamera.Find(Guild + "BiddingWnd/CurGold") != null);
            Click(Guild + "BiddingWnd/RightFast");
            Assert.Equal("100000", Text(Guild + "BiddingWnd/AddGold"));
            Click(Guild + "BiddingWnd/ReqBid");
            RunUntil(() => GuildRows("BidEmblemGuildList", "GuildName").Length == 2);
            Assert.Equal(new[] { "Ours", "Alpha" }, GuildRows("BidEmblemGuildList", "GuildName"));
            Assert.Equal(100000, OnServer(s => ours.Bids[week]));
            Assert.Equal(200000, OnServer(s => ours.Gold));
            Assert.Equal("Grade 1, rank 1", Text(Guild + "RightFrames/EmblemCurFrame/BidRank"));
        }

        /// <summary>
        /// Last week's frame shows the guild's past rank; the reward of its grade is taken
        /// once (by mail), after which its button is off.
        /// </summary>
        [Fact]
        public void Last_weeks_frame_takes_the_ranks_reward_once()
        {
            int week = GameServer.BattleService.AuctionWeek(DateTime.Now) - 1;
            GameServer.Guild alpha = GuildOf(Other("Bert"), "Alpha");
            GameServer.Guild ours = null;
            lock (GameServer.Server.Sync)
                alpha.Bids[week] = 50000;
            GameServer.Hero me = EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                    ours.Bids[week] = 100000;
            });
            OpenGuild();
            Click(Guild + "Tabs/GuildEmblemPos/GuildInfo(Clone)");
            RunUntil(() => UICamera.Find(Guild + "LeftFrames/BtnFrame/LastBtn/Off") != null && !UIManager.getinstance.IsNetworkBlock);
            // the week not shown is the tab to press (its off side)
            Click(Guild + "LeftFrames/BtnFrame/LastBtn/Off");
            const string last = Guild + "RightFrames/EmblemLastFrame/";
            RunUntil(() => UICamera.Find(last + "RewardBtn/On") != null);
            Assert.Equal(new[] { "Ours", "Alpha" }, GuildRows("BidEmblemGuildList", "GuildName"));
            Assert.Equal("Last week: grade 1, rank 1", Text(last + "BidRank"));
            Assert.Equal("100,000", Text(last + "GoldBidTotal/LabelGold"));
            int mails = OnServer(s => me.Mails.Count);
            Click(last + "RewardBtn/On");
            RunUntil(() => Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") == "The reward was sent to your mailbox.");
            Assert.Equal(mails + 1, OnServer(s => me.Mails.Count));
            Assert.Contains(week, OnServer(s => new System.Collections.Generic.List<int>(ours.EmblemRewardedWeeks)));
            Assert.Null(UICamera.Find(last + "RewardBtn/On"));

            // the reward info lists the ranks' rewards in place of the guilds
            Click(last + "RewardInfoBtn");
            Assert.Equal(new[] { "The guild with the week's top bid", "The guilds ranked 2nd and 3rd", "The guilds ranked 4th to 10th" }, GuildRows("BidEmblemRewardList", "Desc"));
            Assert.Equal(new[] { "100,000", "50,000", "10,000" }, GuildRows("BidEmblemRewardList", "RewardSlot/LabelCount"));
        }

        /// <summary>
        /// Another player in a guild comes into the town: its name tag shows the guild's name
        /// over its hero's name; another, back from a fight, founds a guild while in the town and its
        /// tag follows.
        /// </summary>
        [Fact]
        public void A_guild_members_name_tag_shows_the_guild_in_town()
        {
            EnterTown("Alice");
            GameServer.Hero bert = Other("Bert");
            GuildOf(bert, "Alpha");
            using (OtherLink link = Join(bert))
            {
                NameTagData tag = null;
                RunUntil(() => (tag = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(bert.Index)) != null && tag.GoNameTag != null);
                EngineLoop.RunFrames(3);
                Assert.Equal("Bert", tag.GoNameTag.transform.Find("Down/Lb_HeroName").GetComponent<UILabel>().text);
                Assert.True(tag.GoNameTag.transform.Find("Up").gameObject.activeSelf);
                Assert.Equal("Alpha", tag.GoNameTag.transform.Find("Up/Lb_GuildName").GetComponent<UILabel>().text);
                // the master alone disbands its guild: the tag loses it
                link.Proxy.REQ_GuildWithdrawal(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, bert.AccountIndex, bert.Index, bert.GuildID);
                RunUntil(() => { link.Pump(); return !tag.GoNameTag.transform.Find("Up").gameObject.activeSelf; });
            }
            // a player already in the town founds a guild: its tag takes the guild's name
            GameServer.Hero carl = Other("Carl");
            lock (GameServer.Server.Sync)
            {
                carl.Level = 10;
                carl.Cash = 100;
            }
            using (OtherLink link = Join(carl))
            {
                NameTagData tag = null;
                RunUntil(() => (tag = MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(carl.Index)) != null && tag.GoNameTag != null);
                EngineLoop.RunFrames(3);
                Assert.False(tag.GoNameTag.transform.Find("Up").gameObject.activeSelf);
                // back from a fight first: the town takes the hero afresh (NOTI_EnterHero)
                link.Proxy.NOTI_PlayState(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, carl.Index, QuavaRen.TownPlayerState.TOWN);
                link.Proxy.REQ_GuildMake(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, carl.AccountIndex, carl.Index, "Beta", "Hi");
                RunUntil(() => { link.Pump(); return tag.GoNameTag.transform.Find("Up").gameObject.activeSelf; });
                Assert.Equal("Beta", tag.GoNameTag.transform.Find("Up/Lb_GuildName").GetComponent<UILabel>().text);
            }
        }

        /// <summary>
        /// The guild's master opens the world tree from the guild, buys it for guild gold, gives
        /// it the day's love (it levels up) and a weapon from the bag (item gift screen); the prism it
        /// grew (an hour on the server's clock) turns the harvest on, and the share screen (a row for
        /// each member) gives it to a member by mail.
        /// </summary>
        [Fact]
        public void The_world_tree_is_bought_grows_with_love_and_grows_a_prism()
        {
            GameServer.Guild ours = null;
            GameServer.Hero bert = Other("Bert");
            EnterTown("Alice", hero =>
            {
                ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                {
                    ours.Members.Add(bert.Index);
                    ours.Grades[bert.Index] = (int)GuildMemberPositionType.Member;
                    bert.GuildID = ours.ID;
                    ours.Gold = 150000;
                    hero.ItemInventory[0] = new QuavaRen.CItemInfo { m_index = 0, m_templateID = 280201, m_count = 1 };
                }
            });
            const string tree = "WorldTreePanel(Clone)/";
            OpenGuild();
            Click(Guild + "LeftFrames/BtnFrame/WorldTreeBtn");
            RunUntil(() => UICamera.Find(tree + "PurchaseFrame/PurchaseBtn") != null);
            Assert.Equal("Ours's World Tree", Text("WorldTreeTopBar(Clone)/LabelTitle"));
            Assert.Equal("100,000", Text(tree + "PurchaseFrame/PurchaseBtn/LabelPurchaseCost"));
            Click(tree + "PurchaseFrame/PurchaseBtn");
            RunUntil(() => UICamera.Find("AlertPopupPanel(Clone)/Btn_Confirm") != null);
            Click("AlertPopupPanel(Clone)/Btn_Confirm");
            RunUntil(() => UICamera.Find(tree + "InfoFrame/Gift/FreeGiftBtn/On") != null && !UIManager.getinstance.IsNetworkBlock);
            Assert.Equal("Sapling LV.01", Text(tree + "InfoFrame/TreeLevel/LabelTreeLevel"));
            Assert.Equal("0 / 50", Text(tree + "InfoFrame/TreeLevel/LabelTreeExp"));
            Assert.Equal(50000, OnServer(s => ours.Gold));
            Assert.NotNull(UICamera.Find(tree + "InfoFrame/Harvest/HarvestBtn/Off"));

            // the top bar's help opens on the growth tab; the reward tab lists the levels' rewards; back closes it
            const string help = "WorldTreeHelp(Clone)/";
            Click("WorldTreeTopBar(Clone)/HelpBtn");
            RunUntil(() => UICamera.Find(help + "GrowFrame") != null);
            Assert.Equal("Each member gives the tree love once a day, and items from the bag, to fill its points.", Text(help + "HelpDescTop/LabelDescription"));
            Click(help + "Tab2");
            Assert.Equal("Each day, every member can take the reward of the tree's level.", Text(help + "HelpDescCenter/LabelDescription"));
            Assert.Equal("Sapling LV.01", Text(help + "RewardFrame/ScrollView/WrapContent/Row/LabelTitle"));
            Assert.Equal("1,000", Text(help + "RewardFrame/ScrollView/WrapContent/Row/RewardIcon0/LabelCount"));
            DungeonTests.Key(KeyCode.Escape);
            RunUntil(() => UICamera.Find(help + "Tab2") == null);

            // an hour passes on the server: the tree grows its prism; the day's love levels it up
            lock (GameServer.Server.Sync)
                GameServer.Server.State.GuildTrees[ours.ID].PrismTime = DateTime.Now.AddHours(-1);
            Click(tree + "InfoFrame/Gift/FreeGiftBtn/On");
            RunUntil(() => Text(tree + "InfoFrame/TreeLevel/LabelTreeLevel") == "Sapling LV.02");
            Assert.Equal("0 / 150", Text(tree + "InfoFrame/TreeLevel/LabelTreeExp"));
            Assert.NotNull(UICamera.Find(tree + "InfoFrame/Gift/ItemGiftBtn/On"));
            Assert.Equal("1", Text(tree + "InfoFrame/Harvest/LabelHarvestCount"));

            // the item gift lists the bag's helmet (bought in the shop); picked and given, it leaves the bag
            const string gift = "WorldTreeInven(Clone)/";
            Click(tree + "InfoFrame/Gift/ItemGiftBtn/On");
            RunUntil(() => UICamera.Find(gift + "GiftBtn") != null);
            Assert.Equal("0/10", Text(gift + "LabelSelectGiftCount"));
            Click(gift + "ScrollView/WrapContent/Line0/Slot0");
            Assert.Equal("1/10", Text(gift + "LabelSelectGiftCount"));
            Click(gift + "GiftBtn");
            RunUntil(() => OnServer(s => s.FindHero("Alice").ItemInventory.Count) == 0 && !UIManager.getinstance.IsNetworkBlock);
            EngineLoop.RunFrames(5);
            Assert.Null(Singleton<VData>.Instance.AvatarInvenMng.GetInvenItem(0));
            Assert.Null(UICamera.Find(gift + "GiftBtn"));
            Assert.Equal("20 / 150", Text(tree + "InfoFrame/TreeLevel/LabelTreeExp"));

            Assert.NotNull(UICamera.Find(tree + "InfoFrame/Harvest/HarvestBtn/On"));

            // the harvest opens the share screen over the tree (its top bar stays); the master
            // gives the prism to one member and shares it: it goes by mail, the tree has none left
            const string share = "WorldTreeDistribution(Clone)/";
            Click(tree + "InfoFrame/Harvest/HarvestBtn/On");
            RunUntil(() => UICamera.Find(share + "DistributeBtn") != null);
            Assert.Equal("Ours's World Tree", Text("WorldTreeTopBar(Clone)/LabelTitle"));
            Assert.Equal("Alice", Text(share + "ScrollView/WrapContent/Member/LabelNick"));
            Assert.Equal("Bert", Text(share + "ScrollView/WrapContent/Member1/LabelNick"));
            Assert.NotNull(UICamera.Find(share + "DistributeBtn/Dim"));
            Click(share + "ScrollView/WrapContent/Member/RightBtn");
            Assert.Equal("1", Text(share + "ScrollView/WrapContent/Member/LabelDistributionCount"));
            Assert.Equal("0/1", Text(share + "LabelRewardCount"));
            Click(share + "DistributeBtn");
            RunUntil(() => Text(tree + "InfoFrame/Harvest/LabelHarvestCount") == "0");
            Assert.Equal(0, OnServer(s => s.GuildTrees[ours.ID].TotalPrism));
            Assert.Equal(1, OnServer(s => s.FindHero("Alice").Mails.FindLast(m => m.Title == "Ours").Count));
        }

        /// <summary>
        /// The world tree's refusal: with less guild gold than the tree's price, buying it shows the code's
        /// refusal and sends nothing.
        /// </summary>
        [Fact]
        public void A_guild_short_of_the_trees_price_cannot_buy_it()
        {
            EnterTown("Alice", hero =>
            {
                GameServer.Guild ours = GuildOf(hero, "Ours");
                lock (GameServer.Server.Sync)
                    ours.Gold = 99999;
            });
            OpenGuild();
            Click(Guild + "LeftFrames/BtnFrame/WorldTreeBtn");
            RunUntil(() => UICamera.Find("WorldTreePanel(Clone)/PurchaseFrame/PurchaseBtn") != null);
            Click("WorldTreePanel(Clone)/PurchaseFrame/PurchaseBtn");
            RunUntil(() => Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text") != null);
            Assert.Equal("The guild has too little gold.", Text("AlertPopupPanel(Clone)/BasicPopup/Lb_Text"));
            EngineLoop.RunFrames(5);
            Assert.Equal(0, Received("REQ_GuildTreeReceive"));
        }
    }
}
