using QuavaRen;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Shop and mail jobs (start-and-jobs §4 J1, I1) on the Battle link.
    /// </summary>
    [Collection("Engine")]
    public class ShopAndMailJobTests : BattleLinkFixture
    {
        public ShopAndMailJobTests()
        {
            Rows<Table_ITEM_INFO>("{300001:{index:300001,name_String:{index:1},main_Type:'ETC',stack_Bool:true,stack_Count:99,sell_Bool:true,sell_Price:50}}");
        }

        /// <summary>
        /// A gold-priced product (ShopStateManager.ReqBuyShopItem, as the buy popup calls it):
        /// the first buy costs its price, the second is refused for lack of gold.
        /// </summary>
        [Fact]
        public void J1_shop_buy_costs_its_price_and_is_refused_without_the_money()
        {
            Rows<Table_SHOP_INFO>("{7001:{index:7001,display_Tap:'ETC',display_Show_Bool:true,price_Type:'GOLD',price_Value:300,"
                + "product_Type:'EQUIP_ITEM',product_Codename:{index:300001},product_Count:1}}");
            Join(hero => hero.Gold = 500);
            ShopStateManager shop = MonoSingletonWithCreate<ShopStateManager>.Instance;

            shop.ReqBuyShopItem(7001);
            RunUntil(() => !shop.IsReqBuying);
            Assert.Equal(200, VData.Instance.UserData.gold);
            Assert.Equal(300001, OnServer(() => Hero.ItemInventory[0].m_templateID));

            shop.ReqBuyShopItem(7001);
            RunUntil(() => !shop.IsReqBuying);
            Assert.Contains("ShopBuyResult.NOT_ENOUGH_PRICE", UIScreen.Describe());
            Assert.Equal(200, VData.Instance.UserData.gold);
        }

        /// <summary>
        /// Taking one mail (MailWindowItem.OnClickReceive) puts its items in the inventory;
        /// taking all (MailState's receive-all) brings in the goods of the rest.
        /// </summary>
        [Fact]
        public void I1_mail_taken_one_then_all()
        {
            long itemMail = 0;
            Join(hero =>
            {
                hero.Gold = 100;
                hero.Cash = 5;
                itemMail = GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.ITEM, 300001, 3, "items", "").ID;
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.GOLD, 0, 500, "gold", "");
                GameServer.Server.State.SendMail(hero, (int)eREWARD_TYPE.CASH, 0, 20, "gems", "");
            });
            CMailInfo mail = new CMailInfo();
            mail.m_mailId = itemMail;
            mail.m_itemType = (int)eREWARD_TYPE.ITEM;
            UIManager.getinstance.mailInfo = mail;
            Proxy.REQ_GetMailItem(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index, itemMail);
            RunUntil(() => UIManager.getinstance.mailInfo == null);
            Assert.Equal(3, VData.Instance.AvatarInvenMng.GetInvenItem(0).ItemInfo.m_count);
            Assert.Equal(100, VData.Instance.UserData.gold);

            Proxy.REQ_GetMailItemAll(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index);
            RunUntil(() => VData.Instance.UserData.gold == 600);
            Assert.Equal(25, VData.Instance.UserData.gem);
            Assert.Equal(0, OnServer(() => Hero.Mails.Count));
            Assert.False(Logged("RES_GetMailItem - Exception"));
        }
    }
}
