using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The unit data (VData's PlayerData, UserData and the two inventory stores, InvenMng and
    /// AvatarInvenMng) as the game's own Battle packet handlers fill them: VData started as the
    /// title starts it, on the game's tables, with no server link.
    /// </summary>
    [Collection("Engine")]
    public class UnitDataTests : IDisposable
    {
        const int Swordman = 1;
        const int Head = 1110, Upper = 1111, WeaponA = 1101;
        const int Card = 510001;

        public UnitDataTests()
        {
            EngineLoop.ResetWorld();
            VData.Instance.Clear();
            TableManager.Instance.Init(true);
            Stopwatch clock = Stopwatch.StartNew();
            while (TableManager.Instance.LoadingRatio < 1f)
            {
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out");
                EngineLoop.RunFrame();
            }
            // a card row (the shipped item table holds equipment only), as the table file would hold it
            Dictionary<int, Table_ITEM_INFO> rows = null;
            string json = "{" + Card + ":{index:" + Card + ",main_Type:'CARD',card_Type:'WEAPON_CARD',sell_Bool:true,sell_Price:150}}";
            Assert.True(JsonNetHelper.ReadFile(new MemoryStream(Encoding.UTF8.GetBytes(json)), ref rows));
            TableManager.Get<Table_ITEM_INFO>();
            foreach (KeyValuePair<int, Table_ITEM_INFO> row in rows)
                TableManager.Instance.TablesDatas[typeof(Table_ITEM_INFO)][row.Key] = row.Value;
            VData.Instance.Init();
        }

        public void Dispose()
        {
            EngineLoop.ResetWorld();
        }

        static CItemInfo Item(int index, int templateID)
        {
            CItemInfo item = new CItemInfo();
            item.m_index = index;
            item.m_templateID = templateID;
            item.m_count = 1;
            return item;
        }

        static CCardInfo CardAt(int index)
        {
            CCardInfo card = new CCardInfo();
            card.m_index = index;
            card.m_templateID = Card;
            card.m_uniqueID = 9000 + index;
            return card;
        }

        static int Stored(eINVENTORY type)
        {
            return ((InvenStorage)VData.Instance.InvenMng.getAt((int)type)).count;
        }

        /// <summary>
        /// Battle_HeroInfo's SetAvatarInfo (what RES_HeroInfo does with a loaded hero before it asks
        /// for a room): the player's hero, goods and PvP point, the invite flags, and the four
        /// inventories in both stores with their counts and ceilings.
        /// </summary>
        [Fact]
        public void Hero_info_fills_the_player_and_both_inventory_stores()
        {
            CMyBattleHeroInfo hero = new CMyBattleHeroInfo();
            hero.m_index = 77;
            hero.m_accountIndex = 5;
            hero.m_name = "Hero";
            hero.m_templateID = Swordman;
            hero.m_face = 2;
            hero.m_level = 12;
            hero.m_exp = 345;
            hero.m_gold = 1500;
            hero.m_cash = 30;
            hero.m_action_point = 40;
            hero.m_itemInventory = new List<CItemInfo> { Item(0, Head), Item(1, Upper) };
            hero.m_itemStorage = new List<CItemInfo> { Item(0, WeaponA) };
            hero.m_itemEquip = new List<CItemInfo> { Item((int)eEQUIP_SLOT.WEAPON, WeaponA) };
            hero.m_cardInventory = new List<CCardInfo> { CardAt(0), CardAt(1), CardAt(2) };
            hero.m_cardStorage = new List<CCardInfo>();
            hero.m_cardEquip = new List<CCardInfo>();
            hero.m_skillList = new List<CHeroSkillInfo>();
            hero.m_shortGuildInfo = new CShortGuildInfo();
            hero.m_itemInventoryTotalMax = 200;
            hero.m_itemStorageTotalMax = 100;
            hero.m_cardInventoryTotalMax = 150;
            hero.m_cardStorageTotalMax = 50;
            hero.m_pvp_enter_point = 3;
            hero.m_isRaidInviteReceive = true;
            hero.m_isPvPInviteReceive = false;

            Battle_HeroInfo.SetAvatarInfo(hero);

            PlayerData player = VData.Instance.Player;
            Assert.Equal(77, player.index);
            Assert.Equal("Hero", player.name);
            Assert.Equal(12, player.level);
            Assert.Equal(345, player.exp);
            Assert.Equal("Swordman_Male_Face_002", player.face);
            Assert.NotNull(player.equipMng);
            Assert.Equal(1500, VData.Instance.UserData.gold);
            Assert.Equal(30, VData.Instance.UserData.gem);
            Assert.Equal(3, VData.Instance.PvP.PvPEnterPoint);
            Assert.True(InviteManager.Instance.IsRecvRaidInvite);
            Assert.False(InviteManager.Instance.IsRecvPvPInvite);

            Assert.Equal(2, Stored(eINVENTORY.INVEN_ITEM));
            Assert.Equal(1, Stored(eINVENTORY.STORAGE_ITEM));
            Assert.Equal(3, Stored(eINVENTORY.INVEN_CARD));
            Assert.Equal(0, Stored(eINVENTORY.STORAGE_CARD));

            AvatarInventory inven = VData.Instance.AvatarInvenMng;
            Assert.Equal(2, inven.GetInvenItemCount(eINVENTORY.INVEN_ITEM));
            Assert.Equal(1, inven.GetInvenItemCount(eINVENTORY.STORAGE_ITEM));
            Assert.Equal(3, inven.GetInvenItemCount(eINVENTORY.INVEN_CARD));
            Assert.Equal(0, inven.GetInvenItemCount(eINVENTORY.STORAGE_CARD));
            Assert.Equal(Upper, inven.GetInvenItem(1).ItemInfo.m_templateID);
            Assert.Equal(WeaponA, inven.GetStorageItem(0).ItemInfo.m_templateID);
            Assert.Equal(9002, inven.GetInvenCard(2).CardInfo.m_uniqueID);
            // the counts are the lists' lengths, the ceilings the TotalMax values
            Assert.Equal(2, inven.GetInvenCount(eINVENTORY.INVEN_ITEM));
            Assert.Equal(200, inven.GetInvenMaxCount(eINVENTORY.INVEN_ITEM));
            Assert.Equal(50, inven.GetInvenMaxCount(eINVENTORY.STORAGE_CARD));
            Assert.Empty(EngineLoop.Exceptions);
        }

        /// <summary>
        /// RES_CardSell through the handler the Battle link binds (its stub's RES_CardSell): the gold
        /// the server sends is set in UserData, and each sold index leaves both stores; the unsold
        /// card stays.
        /// </summary>
        [Fact]
        public void Card_sale_sets_the_gold_and_removes_each_sold_card_from_both_stores()
        {
            VData.Instance.UserData.setGold(1000);
            List<CCardInfo> cards = new List<CCardInfo> { CardAt(0), CardAt(1), CardAt(2) };
            VData.Instance.InvenMng.setInvenCout(eINVENTORY.INVEN_CARD, cards.Count, 150);
            NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(cards), false);
            VData.Instance.AvatarInvenMng.SetCardInvenList(cards);
            Assert.Equal(3, Stored(eINVENTORY.INVEN_CARD));

            // the Battle link's state on NetworkManager's machine (not joined): its stub has the game's
            // handlers bound as the link binds them
            NetState_Connect_Battle link = (NetState_Connect_Battle)NetworkManager.Instance.AddStateImmediately(typeof(NetState_Connect_Battle), "127.0.0.1", (ushort)0);
            Assert.True(link.Stub.RES_CardSell(HostID.HostID_Server, RmiContext.ReliableSend, CardSellResult.Success, 1300L, new List<int> { 0, 2 }));

            Assert.Equal(1300, VData.Instance.UserData.gold);
            Assert.Equal(1, Stored(eINVENTORY.INVEN_CARD));
            AvatarInventory inven = VData.Instance.AvatarInvenMng;
            Assert.Equal(1, inven.GetInvenItemCount(eINVENTORY.INVEN_CARD));
            Assert.Null(inven.GetInvenCard(0));
            Assert.NotNull(inven.GetInvenCard(1));
            Assert.Null(inven.GetInvenCard(2));
            Assert.Empty(EngineLoop.Exceptions);
        }
    }
}
