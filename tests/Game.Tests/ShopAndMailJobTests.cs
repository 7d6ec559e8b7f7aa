using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// A run from the title into the town as the player makes it (StartTests' setup,
    /// JourneyTests.EnterTown), settled past the town's entry notice, for the town's job tests.
    /// </summary>
    internal sealed class TownRun : IDisposable
    {
        const string Shop = "ShopPanel(Clone)/";
        readonly JourneyTests m_Run = new JourneyTests();

        public TownRun()
        {
            JourneyTests.EnterTown("Alice");
            AfterEntryNotice();
        }

        // the town's entry notice (a web page the stand-in never loads) closes every popup when it opens
        internal static void AfterEntryNotice()
        {
            StartTests.RunUntil(() => WebviewManager.Instance.IsCompleteTownInitWebview);
            EngineLoop.RunFrames(10);
        }

        public void Dispose()
        {
            m_Run.Dispose();
        }

        internal static int Received(string rmiName)
        {
            lock (GameServer.Server.Sync)
                return GameServer.Server.Battle.Received.FindAll(n => n == rmiName).Count;
        }

        // the hero on the server stand-in (read under its lock)
        internal static T OnServer<T>(Func<GameServer.Hero, T> read)
        {
            lock (GameServer.Server.Sync)
                return read(GameServer.Server.State.FindHero(VData.Instance.Player.index));
        }

        internal static void Click(string path)
        {
            Assert.True(UICamera.Click(path), "can't click " + path);
        }

        // a tap, then frames until the screen shows the label's text
        internal static void ClickUntil(string path, string label, string text)
        {
            StartTests.RunUntil(() => UICamera.Find(path) != null && UICamera.Find(path).activeInHierarchy);
            Click(path);
            StartTests.RunUntil(() => Text(label) == text);
        }

        internal static string Text(string path)
        {
            GameObject go = UICamera.Find(path);
            return go != null && go.activeInHierarchy ? go.GetComponent<UILabel>().text : null;
        }

        // a product of the shop's item tab bought through its buy popup, then back to the town
        internal static void BuyItem(int row, string goldAfter)
        {
            ClickUntil("Menu/Shop", Shop + "ScrollViewPackage/WrapContent/Row0/Lb_Name", "Starter package");
            Click(Shop + "ShopTabs/TabEtc/TabShop(Clone)");
            Click(Shop + "ScrollViewEtc/WrapContent/Row" + row + "/ShopButton/Btn_Buy");
            ClickUntil("ShopBuyItemPopup(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", goldAfter);
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
            Click("TownMainPanel(Clone)/WindowMode/btn_back");
            StartTests.RunUntil(() => Text(Shop + "ScrollViewEtc/WrapContent/Row0/Lb_Name") == null);
        }

        internal static string Gold { get { return Text("TownMainPanel(Clone)/Goods/Gold/Lb_Count"); } }
    }

    /// <summary>
    /// Shop, in-app billing and mail jobs from the town's buttons, against the server
    /// stand-in and the shipped products (Table_SHOP_INFO).
    /// </summary>
    [Collection("Engine")]
    public class ShopAndMailJobTests : IDisposable
    {
        const string Shop = "ShopPanel(Clone)/";
        const string Buy = "ShopBuyItemPopup(Clone)/Btn_Confirm";
        const string Alert = "AlertPopupPanel(Clone)/BasicPopup/Lb_Text";
        readonly TownRun m_Town = new TownRun();

        public void Dispose()
        {
            m_Town.Dispose();
        }

        static string Row(string tab, int row)
        {
            return Shop + "ScrollView" + tab + "/WrapContent/Row" + row + "/";
        }

        static void Tab(string tab)
        {
            TownRun.Click(Shop + "ShopTabs/Tab" + tab + "/TabShop(Clone)");
            StartTests.RunUntil(() => UICamera.Find(Shop + "ScrollView" + tab).activeInHierarchy);
        }

        /// <summary>
        /// The shop opens on its package tab; the card tab lists its two packs; a pack bought
        /// through the buy popup costs its gold and reveals its card, which is in the card
        /// inventory; an item bought lands in the item inventory, and so does a costume from the
        /// costume tab's two.
        /// </summary>
        [Fact]
        public void Shop_buys_a_card_pack_with_its_reveal_and_an_item()
        {
            TownRun.ClickUntil("Menu/Shop", Row("Package", 0) + "Lb_Name", "Starter package");
            Assert.Equal("Card package", TownRun.Text(Row("Package", 1) + "Lb_Name"));

            Tab("Card");
            Assert.Equal("Flame Blade card pack", TownRun.Text(Row("Card", 0) + "Lb_Name"));
            Assert.Equal("Stone Guard card pack", TownRun.Text(Row("Card", 1) + "Lb_Name"));
            TownRun.ClickUntil(Row("Card", 0) + "ShopButton/Btn_Buy", "ShopBuyItemPopup(Clone)/Lb_ItemName", "[ Flame Blade card pack ]");
            TownRun.ClickUntil(Buy, "FXUI_OneCardEffect(Clone)/Lb_CardName", "Flame Blade card");
            Assert.Equal("7,000", TownRun.Gold);
            Assert.Equal(281001, VData.Instance.AvatarInvenMng.GetInvenCard(0).CardInfo.m_templateID);
            TownRun.ClickUntil("FXUI_OneCardEffect(Clone)/Btn_Close", "FXUI_OneCardEffect(Clone)/Btn_Close/Lb_Close", null);

            Tab("Etc");
            TownRun.Click(Row("Etc", 0) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "6,000");
            Assert.Equal(5, VData.Instance.AvatarInvenMng.GetInvenItem(0).ItemInfo.m_count);
            Assert.Equal(280101, TownRun.OnServer(h => h.ItemInventory[0].m_templateID));
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);

            Tab("Costume");
            Assert.Equal("Blue coat costume", TownRun.Text(Row("Costume", 0) + "Lb_Name"));
            Assert.Equal("Red coat costume", TownRun.Text(Row("Costume", 1) + "Lb_Name"));
            TownRun.Click(Row("Costume", 0) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "4,500");
            Assert.Equal(280301, VData.Instance.AvatarInvenMng.GetInvenItem(1).ItemInfo.m_templateID);
        }

        /// <summary>
        /// Without the money the buy popup's own check refuses (50284, 50285) and sends
        /// nothing; its "yes" opens the gold tab. The HUD's gold and gem "+" open their tabs.
        /// </summary>
        [Fact]
        public void Too_little_money_is_refused_and_the_plus_buttons_open_their_tabs()
        {
            TownRun.ClickUntil("TownMainPanel(Clone)/Goods/Gold/Btn_Add", Row("Gold", 0) + "Lb_Name", "1,000 gold");
            Assert.Equal("5,000 gold", TownRun.Text(Row("Gold", 1) + "Lb_Name"));
            TownRun.Click(Row("Gold", 1) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, Alert, TableHelper.GetText(50285));
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Cancel", Alert, null);

            Tab("Etc");
            TownRun.Click(Row("Etc", 1) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, Alert, TableHelper.GetText(50284));
            TownRun.Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => UICamera.Find(Shop + "ScrollViewGold").activeInHierarchy);
            Assert.Equal(0, TownRun.Received("REQ_BuyShopItem"));
            Assert.Equal("10,000", TownRun.Gold);

            TownRun.Click("TownMainPanel(Clone)/Goods/Ruby/Btn_Add");
            StartTests.RunUntil(() => UICamera.Find(Shop + "ScrollViewCash").activeInHierarchy);
        }
        /// <summary>
        /// 50 action points bought for gems show on the HUD at once; the package tab's
        /// monthly premium and daily gem package bought for gems are held for their 30 days, the
        /// town shows their icons and the shop's package row then tells its days left.
        /// </summary>
        [Fact]
        public void Action_points_and_passes_bought_for_gems_show_at_once()
        {
            TownRun.ClickUntil("Menu/Shop", Row("Package", 0) + "Lb_Name", "Starter package");
            Tab("ActionPoint");
            TownRun.Click(Row("ActionPoint", 0) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, "TownMainPanel(Clone)/Goods/ActionPoint/Lb_Count", "150/100");
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);

            Tab("Package");
            Assert.Equal("Monthly premium", TownRun.Text(Row("Package", 2) + "Lb_Name"));
            TownRun.Click(Row("Package", 2) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, "TownMainPanel(Clone)/Goods/Ruby/Lb_Count", "40");
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
            Assert.Equal("Daily gem package", TownRun.Text(Row("Package", 3) + "Lb_Name"));
            TownRun.Click(Row("Package", 3) + "ShopButton/Btn_Buy");
            TownRun.ClickUntil(Buy, "TownMainPanel(Clone)/Goods/Ruby/Lb_Count", "10");
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
            Assert.Equal(new long[] { 1, 1 }, TownRun.OnServer(h => new[] { h.Premiums[0].ID, h.Packages[0].ID }));
            Assert.InRange(TownRun.OnServer(h => (h.Premiums[0].End - DateTime.Now).TotalDays), 29.9, 30);

            TownRun.Click("TownMainPanel(Clone)/WindowMode/btn_back");
            StartTests.RunUntil(() => UICamera.Find("PremiumFrame/PremiumIcon(Clone)") != null && UICamera.Find("PremiumFrame/PremiumIcon(Clone)").activeInHierarchy);
            Assert.Equal("icon_buf_atk_001", UICamera.Find("PremiumFrame/PremiumIcon").GetComponent<UISprite>().spriteName);
            TownRun.ClickUntil("Menu/Shop", Row("Package", 3) + "ShopButton/Btn_Buy/Lb_Price", string.Format(TableHelper.GetText(33018), "30" + TableHelper.GetText(98401)));
        }
        /// <summary>
        /// The cash tab lists the money products the store sells (REQ_GetShopInfoByBilling on
        /// the Battle link); buying one is refused on the shop's own check (4504), nothing is
        /// sent, and the billing stand-in still answers unpaid.
        /// </summary>
        [Fact]
        public void A_money_product_is_refused_and_stays_unpaid()
        {
            TownRun.ClickUntil("TownMainPanel(Clone)/Goods/Ruby/Btn_Add", Row("Cash", 0) + "Lb_Name", "100 gems");
            Assert.Equal("550 gems", TownRun.Text(Row("Cash", 1) + "Lb_Name"));
            TownRun.ClickUntil(Row("Cash", 0) + "ShopButton/Btn_Buy", Alert, TableHelper.GetText(4504));
            Assert.Null(UICamera.Find("ShopBuyItemPopup(Clone)"));
            Assert.Equal(0, TownRun.Received("REQ_BuyShopItem"));
            Assert.Equal(100, VData.Instance.UserData.gem);
        }

        /// <summary>
        /// Screens only, no protocol: the exchange opens on its buy tab with the category
        /// boxes; the history tab shows its list; the sell tab waits for a trade inventory answer
        /// that no protocol sends, so the screen stays.
        /// </summary>
        [Fact]
        public void The_exchange_opens_its_buy_and_history_tabs()
        {
            const string Exchange = "ExchangePanel(Clone)/";
            TownRun.ClickUntil("LeftPopup/Btn_Exchange", Exchange + "BuyWnd/Combo_Main/Lb_Select", TableHelper.GetText(3006));
            Assert.Equal(TableHelper.GetText(3000), TownRun.Text(Exchange + "Tabs/TabBuy/Active/Lb_Text"));
            GameObject buy = UICamera.Find(Exchange + "BuyWnd");
            TownRun.ClickUntil(Exchange + "Tabs/TabHistory", Exchange + "HistoryWnd/Combo_TradeSort/Lb_Select", TableHelper.GetText(3006));
            Assert.False(buy.activeSelf);
            TownRun.Click(Exchange + "Tabs/TabSell");
            EngineLoop.RunFrames(5);
            Assert.True(UICamera.Find(Exchange + "HistoryWnd").activeInHierarchy);
        }

        static string MailRow(int row)
        {
            return "MailPanel(Clone)/ScrollView/WrapContent/Row" + row + "/";
        }

        /// <summary>
        /// The two packages bought in the shop go to the mailbox (the badge lights); with a
        /// friend's gift and a reward the server holds, the goods and items tabs list two mails
        /// each, in the client's terms (ePRODUCT_TYPE); one item mail is taken into the item
        /// inventory, the card mail reveals its card, "take all" takes the goods; leaving the
        /// mailbox clears the badge.
        /// </summary>
        [Fact]
        public void Mails_got_through_play_are_taken_one_then_all()
        {
            lock (GameServer.Server.Sync)
            {
                GameServer.Hero hero = GameServer.Server.State.FindHero(VData.Instance.Player.index);
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.ACTION_POINT, 0, 10, "Bob", string.Empty);
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.GOLD, 0, 500, "Mission reward", string.Empty);
            }
            TownRun.ClickUntil("Menu/Shop", Row("Package", 0) + "Lb_Name", "Starter package");
            for (int row = 0; row < 2; row++)
            {
                TownRun.Click(Row("Package", row) + "ShopButton/Btn_Buy");
                TownRun.ClickUntil(Buy, "FXUI_BuyEffect(Clone)/Lb_GotoMail", TableHelper.GetText(50270));
                StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
            }
            StartTests.RunUntil(() => UICamera.Find("TownMainPanel(Clone)/Menu/Btn_Mail/Spr_New").activeInHierarchy);
            GameObject badge = UICamera.Find("TownMainPanel(Clone)/Menu/Btn_Mail/Spr_New");

            TownRun.ClickUntil("Menu/Btn_Mail", MailRow(0) + "Lb_Title", "Bob");
            Assert.Equal("10 " + TableHelper.GetText(20000), TownRun.Text(MailRow(0) + "Lb_Desc"));
            Assert.Equal("500 " + TableHelper.GetText(20001), TownRun.Text(MailRow(1) + "Lb_Desc"));
            TownRun.ClickUntil("MailPanel(Clone)/TabItems", MailRow(0) + "Lb_Title", "Starter package");
            Assert.Equal("10 " + TableHelper.GetItemText(28010), TownRun.Text(MailRow(0) + "Lb_Desc"));
            Assert.Equal("Card package", TownRun.Text(MailRow(1) + "Lb_Title"));

            TownRun.ClickUntil(MailRow(0) + "Btn_Receive", MailRow(0) + "Lb_Title", "Card package");
            Assert.Equal(10, VData.Instance.AvatarInvenMng.GetInvenItem(0).ItemInfo.m_count);
            Assert.Null(TownRun.Text(MailRow(1) + "Lb_Title"));
            TownRun.ClickUntil(MailRow(0) + "Btn_Receive", "FXUI_OneCardEffect(Clone)/Lb_CardName", TableHelper.GetItemText(28102));
            Assert.Equal(281002, VData.Instance.AvatarInvenMng.GetInvenCard(0).CardInfo.m_templateID);
            TownRun.ClickUntil("FXUI_OneCardEffect(Clone)/Btn_Close", "FXUI_OneCardEffect(Clone)/Btn_Close/Lb_Close", null);

            TownRun.ClickUntil("MailPanel(Clone)/TabGoods", MailRow(0) + "Lb_Title", "Bob");
            TownRun.ClickUntil("MailPanel(Clone)/Btn_ReceiveAll", MailRow(0) + "Lb_Title", null);
            StartTests.RunUntil(() => TownRun.Gold == "8,500");
            Assert.Equal(110, VData.Instance.Player.actionPoint);
            Assert.Equal(0, TownRun.OnServer(h => h.Mails.Count));

            TownRun.Click("TownMainPanel(Clone)/WindowMode/btn_back");
            StartTests.RunUntil(() => !badge.activeSelf);
        }
    }
}
