/*
 * Runs end-to-end network tests over a loopback connection. Each test starts a NetServer with a
 * generated proxy, connects a client side, and pumps frames until the messages arrive. The battle
 * test sends a hero and an item list through BATTLE_S2C and compares what the client stub's
 * handlers receive, field by field. The entry test goes through NetworkManager's Entry link and
 * checks that a reply updates ApplicationManager.DeviceServerID. Shared helpers build items,
 * compare item lists in order, and poll with a ten-second limit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Builds an item with a card slot count of 2 and abilities 0 and 2 set. m_ability_1 is
        /// left at its default, so AssertSameItems also checks that an unset field stays unset.
        /// </summary>
        static CItemInfo Item(int index, int templateID, int count, bool isLock)
        {
            CItemInfo item = new CItemInfo();
            item.m_index = index;
            item.m_templateID = templateID;
            item.m_count = count;
            item.m_cardSlotCount = 2;
            item.m_ability_0 = 7001;
            item.m_ability_2 = 7003;
            item.m_isLock = isLock;
            return item;
        }

        /// <summary>
        /// Items are compared by position, so the order of the list must survive the trip. Counts
        /// are checked first so the loop cannot index past the shorter list.
        /// </summary>
        static void AssertSameItems(List<CItemInfo> expected, List<CItemInfo> actual)
        {
            Assert.Equal(expected.Count, actual.Count);
            for (int i = 0; i < expected.Count; i++)
            {
                Assert.Equal(expected[i].m_index, actual[i].m_index);
                Assert.Equal(expected[i].m_templateID, actual[i].m_templateID);
                Assert.Equal(expected[i].m_count, actual[i].m_count);
                Assert.Equal(expected[i].m_cardSlotCount, actual[i].m_cardSlotCount);
                Assert.Equal(expected[i].m_ability_0, actual[i].m_ability_0);
                Assert.Equal(expected[i].m_ability_1, actual[i].m_ability_1);
                Assert.Equal(expected[i].m_ability_2, actual[i].m_ability_2);
                Assert.Equal(expected[i].m_isLock, actual[i].m_isLock);
            }
        }

        /// <summary>
        /// Checks done before each frame, so no frame runs if the condition already holds. Between
        /// frames the thread sleeps 5 ms. Once 10 seconds pass, the Assert throws, which ends the
        /// wait and runs the caller's finally block.
        /// </summary>
        static void PumpUntil(Func<bool> done, Action frame)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 10000, "timed out");
                frame();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// The battle server's proxy (BATTLE_S2C.Proxy on a loopback NetServer) sends a hero and an
        /// item list; the client's generated BATTLE_S2C.Stub reads them back field for field.
        /// </summary>
        [Fact]
        public void Battle_proxy_and_stub_carry_a_hero_and_an_item_list_unchanged()
        {
            CBattleHeroInfo hero = new CBattleHeroInfo();
            hero.m_index = 90001;
            hero.m_accountIndex = 70001;
            // The Korean name checks that a non-ASCII string field survives the trip.
            hero.m_name = "영웅 hero";
            hero.m_templateID = 3;
            hero.m_level = 27;
            // This gold value is above the int range, so it checks that a 64-bit field is carried
            // in full.
            hero.m_gold = 1234567890123L;
            hero.m_cash = 450;
            hero.m_position = new Vector3(1.5f, -2f, 30.25f);
            hero.m_itemInventory.Add(Item(1, 110001, 1, false));
            hero.m_itemInventory.Add(Item(2, 120005, 99, true));
            hero.m_itemStorage.Add(Item(1, 130002, 5, false));
            CCardInfo card = new CCardInfo();
            card.m_index = 4;
            card.m_templateID = 510003;
            card.m_level = 3;
            card.m_exp = 77;
            card.m_uniqueID = 880000000001L;
            hero.m_cardInventory.Add(card);
            hero.m_shortGuildInfo = new CShortGuildInfo();
            hero.m_shortGuildInfo.m_guildID = 15;
            hero.m_shortGuildInfo.m_guildName = "guild";
            List<CItemInfo> changeList = new List<CItemInfo> { Item(8, 140001, 3, false), Item(9, 140002, 1, true) };

            BATTLE_S2C.Proxy proxy = new BATTLE_S2C.Proxy();
            NetServer server = new NetServer();
            server.AttachProxy(proxy);
            // Start is given 0 and the real port is read back from server.Port, so the test never
            // assumes a fixed port.
            Assert.True(server.Start(0));
            server.RunOnOwnThread();

            BATTLE_S2C.Stub stub = new BATTLE_S2C.Stub();
            CBattleHeroInfo gotHero = null;
            List<CItemInfo> gotList = null;
            long gotGold = 0;
            // Each handler stores what it receives and returns true. The captured locals are read
            // after pumping ends.
            stub.NOTI_HeroList_Add = (remote, context, battleHero) => { gotHero = battleHero; return true; };
            // The potions list is not captured; the test sends it empty.
            stub.RES_ItemSell = (remote, context, result, currentGold, list, potions) => { gotList = list; gotGold = currentGold; return true; };
            NetClient client = new NetClient();
            client.AttachStub(stub);
            NetConnectionParam param = new NetConnectionParam();
            param.serverIP = "127.0.0.1";
            param.serverPort = server.Port;
            try
            {
                Assert.True(client.Connect(param));
                // Waits until both sides see the connection. The server must list the client's
                // HostID before the proxy has a target to send to.
                PumpUntil(() => client.HasServerConnection() && server.GetClientHostIDs().Length > 0, client.FrameMove);

                HostID clientID = server.GetClientHostIDs()[0];
                Assert.True(proxy.NOTI_HeroList_Add(clientID, RmiContext.ReliableSend, hero));
                Assert.True(proxy.RES_ItemSell(clientID, RmiContext.ReliableSend, ItemSell.OK, 5000L, changeList, new List<CItemInfo>()));
                // The client only advances when FrameMove runs here, so both captures stay null
                // until these frames deliver the messages.
                PumpUntil(() => gotHero != null && gotList != null, client.FrameMove);
            }
            finally
            {
                // Runs even after a failed assert or a timeout, so the server and connection do
                // not outlive the test.
                client.Disconnect();
                server.Stop();
            }

            Assert.Equal(hero.m_index, gotHero.m_index);
            Assert.Equal(hero.m_accountIndex, gotHero.m_accountIndex);
            Assert.Equal(hero.m_name, gotHero.m_name);
            Assert.Equal(hero.m_level, gotHero.m_level);
            Assert.Equal(hero.m_gold, gotHero.m_gold);
            Assert.Equal(hero.m_cash, gotHero.m_cash);
            Assert.Equal(hero.m_position, gotHero.m_position);
            AssertSameItems(hero.m_itemInventory, gotHero.m_itemInventory);
            AssertSameItems(hero.m_itemStorage, gotHero.m_itemStorage);
            // The sent hero never filled m_itemEquip, so an empty collection must arrive.
            // Assert.Empty also fails if the list is null.
            Assert.Empty(gotHero.m_itemEquip);
            Assert.Single(gotHero.m_cardInventory);
            Assert.Equal(card.m_templateID, gotHero.m_cardInventory[0].m_templateID);
            Assert.Equal(card.m_exp, gotHero.m_cardInventory[0].m_exp);
            Assert.Equal(card.m_uniqueID, gotHero.m_cardInventory[0].m_uniqueID);
            Assert.Equal("guild", gotHero.m_shortGuildInfo.m_guildName);
            Assert.Equal(15, gotHero.m_shortGuildInfo.m_guildID);
            Assert.Equal(5000L, gotGold);
            AssertSameItems(changeList, gotList);
        }
        /// <summary>
        /// NetworkManager's Entry link joins a loopback server (the ProudNet stand-in's NetServer)
        /// at the address the build settings give; a reply the server sends with ENTRY_S2C.Proxy
        /// reaches Entry_SendDeviceInfo, the Entry_* handler RegisterCommand bound to the stub.
        /// </summary>
        [Fact]
        public void Entry_link_reply_reaches_its_packet_command()
        {
            // Reset both here and in finally, so the test starts and ends from the same state of
            // the engine loop.
            EngineLoop.ResetWorld();
            ENTRY_S2C.Proxy proxy = new ENTRY_S2C.Proxy();
            NetServer server = new NetServer();
            server.AttachProxy(proxy);
            Assert.True(server.Start(0));
            server.RunOnOwnThread();
            try
            {
                // The build settings must point at the loopback port before SetEntryServer reads
                // them. Otherwise the Entry link would target whatever address was there before.
                BuildInfo buildInfo = ApplicationManager.Instance.BuildInfo;
                buildInfo.ServerIP = "127.0.0.1";
                buildInfo.ServerPort = server.Port;
                // VData keeps the entry address it takes from the build settings.
                Singleton<VData>.Instance.SetEntryServer();

                NetworkManager manager = NetworkManager.Instance;
                Assert.True(manager.ConnectEntry());
                // After ConnectEntry, Entry must be the current link and have a handler registered
                // under RES_SendDeviceInfo before any reply is sent.
                Assert.Same(manager.Entry, manager.Current);
                Assert.True(manager.Entry.HasDelegate("RES_SendDeviceInfo"));
                // Frames are driven by EngineLoop.RunFrame rather than a client FrameMove, so the
                // manager's own per-frame handling has to move the link forward.
                PumpUntil(() => manager.Entry.IsConnect() && server.GetClientHostIDs().Length > 0, EngineLoop.RunFrame);

                HostID clientID = server.GetClientHostIDs()[0];
                // 424242 is a value the DeviceServerID would not otherwise hold, so seeing it
                // proves the reply passed through the handler.
                Assert.True(proxy.RES_SendDeviceInfo(clientID, RmiContext.ReliableSend, SendDeviceInfoResult.OK, 424242L));
                PumpUntil(() => ApplicationManager.Instance.DeviceServerID == 424242L, EngineLoop.RunFrame);
                // Exceptions raised during the pumped frames are collected rather than thrown, so
                // this checks that none occurred.
                Assert.Empty(EngineLoop.Exceptions);

                manager.CloseAll();
                // One frame runs before the null check, so the check also passes when the close
                // completes during a frame.
                EngineLoop.RunFrame();
                Assert.Null(manager.Entry);
            }
            finally
            {
                server.Stop();
                EngineLoop.ResetWorld();
            }
        }
    }
}
