using System.Collections.Generic;
using QuavaRen;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Inventory jobs (start-and-jobs §4 L1, L2, L5, L9) on the Battle link: each request as the
    /// inventory screens send it (InventoryNetProxy.SendPacket on the current link), its answer
    /// handled by the game's Battle_* handler, the effect read in UserData and the two inventory
    /// stores (InvenMng, AvatarInvenMng).
    /// </summary>
    [Collection("Engine")]
    public class InventoryJobTests : BattleLinkFixture
    {
        public InventoryJobTests()
        {
            Rows<Table_ITEM_INFO>("{200001:{index:200001,main_Type:'EQUIP',equip_Type:'ARMOR',equip_Slot:'HEAD',sell_Bool:true,sell_Price:400},"
                + "200002:{index:200002,name_String:{index:1},main_Type:'EQUIP',equip_Type:'ARMOR',equip_Slot:'HEAD',sell_Bool:true,sell_Price:400},"
                + "300001:{index:300001,name_String:{index:1},main_Type:'ETC',stack_Bool:true,stack_Count:99,sell_Bool:true,sell_Price:50},"
                + "510001:{index:510001,main_Type:'CARD',card_Type:'WEAPON_CARD',sell_Bool:true,sell_Price:150}}");
        }

        [Fact]
        public void L9_card_sale_sets_the_gold_and_takes_the_cards_from_both_stores()
        {
            Join(hero =>
            {
                hero.Gold = 1000;
                for (int i = 0; i < 3; i++)
                    GameServer.Server.Battle.AddCard(hero, 510001, 1);
            });
            Assert.Equal(3, VData.Instance.AvatarInvenMng.GetInvenItemCount(eINVENTORY.INVEN_CARD));
            Assert.Equal(3, Stored(eINVENTORY.INVEN_CARD));

            InventoryNetProxy.SendPacket("REQ_CardSell", Server, Reliable, new List<int> { 0, 2 });
            RunUntil(() => VData.Instance.UserData.gold != 1000);

            Assert.Equal(1300, VData.Instance.UserData.gold);
            Assert.Equal(1, Stored(eINVENTORY.INVEN_CARD));
            Assert.Equal(1, VData.Instance.AvatarInvenMng.GetInvenItemCount(eINVENTORY.INVEN_CARD));
            Assert.NotNull(VData.Instance.AvatarInvenMng.GetInvenCard(1));
        }

        [Fact]
        public void L2_item_sale_pays_each_piece_and_leaves_the_rest_of_a_stack()
        {
            Join(hero =>
            {
                hero.Gold = 1000;
                GameServer.Server.Battle.AddItem(hero, 200001, 1);
                GameServer.Server.Battle.AddItem(hero, 300001, 5);
            });
            CSellInfo helmet = new CSellInfo();
            helmet.m_invenIndex = 0;
            helmet.m_sellCount = 1;
            CSellInfo stones = new CSellInfo();
            stones.m_invenIndex = 1;
            stones.m_sellCount = 2;

            InventoryNetProxy.SendPacket("REQ_ItemSell", Server, Reliable, new List<CSellInfo> { helmet, stones });
            RunUntil(() => VData.Instance.UserData.gold != 1000);

            Assert.Equal(1000 + 400 + 2 * 50, VData.Instance.UserData.gold);
            Assert.Equal(1, Stored(eINVENTORY.INVEN_ITEM));
            Assert.Null(VData.Instance.AvatarInvenMng.GetInvenItem(0));
            Assert.Equal(3, VData.Instance.AvatarInvenMng.GetInvenItem(1).ItemInfo.m_count);
        }

        /// <summary>
        /// Putting on a helmet (ItemDescriptionPopup's equip: target slot -1) where another one
        /// sits: the two change places.
        /// </summary>
        [Fact]
        public void L1_equipping_an_item_swaps_it_with_the_one_worn()
        {
            Join(hero =>
            {
                CItemInfo worn = new CItemInfo();
                worn.m_index = (int)eEQUIP_SLOT.HEAD;
                worn.m_templateID = 200001;
                worn.m_count = 1;
                hero.ItemEquip[worn.m_index] = worn;
                GameServer.Server.Battle.AddItem(hero, 200002, 1);
            });
            Assert.Equal(200001, VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.HEAD).ItemInfo.m_templateID);

            InventoryNetProxy.SendPacket("REQ_ItemMove", Server, Reliable, VData.Instance.Player.index, ItemInventory.Inventory, 0, ItemInventory.Equip, -1);
            RunUntil(() => VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.HEAD).ItemInfo.m_templateID == 200002);

            Assert.Equal(200001, VData.Instance.AvatarInvenMng.GetInvenItem(0).ItemInfo.m_templateID);
            Assert.Equal(1, Stored(eINVENTORY.INVEN_ITEM));
            Assert.Equal(200001, VData.Instance.InvenMng.getEquip(eINVENTORY.INVEN_ITEM, 0).getItemInfoSet.index);
        }

        /// <summary>
        /// Slots 51–53 of the item inventory cost gold, gems, gold (Table_INVENTORY): two slots
        /// are paid; the third is refused for lack of gold and changes nothing.
        /// </summary>
        [Fact]
        public void L5_inventory_expansion_pays_its_slots_and_is_refused_without_the_gold()
        {
            Rows<Table_INVENTORY>("{1:{index:1,inventory_Type:'ITEM_INVENTORY',slot_Number:51,price_Type:'GOLD',price_Value:1000},"
                + "2:{index:2,inventory_Type:'ITEM_INVENTORY',slot_Number:52,price_Type:'CASH',price_Value:10},"
                + "3:{index:3,inventory_Type:'ITEM_INVENTORY',slot_Number:53,price_Type:'GOLD',price_Value:1000}}");
            Join(hero =>
            {
                hero.Gold = 1500;
                hero.Cash = 10;
            });
            Assert.Equal(50, VData.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM));

            InventoryNetProxy.SendPacket("REQ_ItemInventoryExpand", Server, Reliable, 2);
            RunUntil(() => VData.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM) == 52);
            Assert.Equal(52, ((InvenStorage)VData.Instance.InvenMng.getAt((int)eINVENTORY.INVEN_ITEM)).currentCount);
            Assert.Equal(500, VData.Instance.UserData.gold);
            Assert.Equal(0, VData.Instance.UserData.gem);

            InventoryNetProxy.SendPacket("REQ_ItemInventoryExpand", Server, Reliable, 1);
            RunUntil(() => UIScreen.Describe().Contains("ItemInventoryExpand.NotEnoughGold"));
            Assert.Equal(52, VData.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM));
            Assert.Equal(500, VData.Instance.UserData.gold);
        }

        /// <summary>
        /// Two cards fed to a third (CardUpgradePopup's request): the gold is paid, and the
        /// upgrade screen gets the grown card and the materials to take out.
        /// </summary>
        [Fact]
        public void L11_card_growth_pays_gold_and_grows_the_card()
        {
            Join(hero =>
            {
                hero.Gold = 1000;
                for (int i = 0; i < 3; i++)
                    GameServer.Server.Battle.AddCard(hero, 510001, 1);
            });
            GameServer.BattleService battle = GameServer.Server.Battle;

            InventoryNetProxy.SendPacket("REQ_CardGrowth", Server, Reliable, CardInventory.Inventory, 0, new List<int> { 1, 2 });
            RunUntil(() => Screen.Got("OnCallbackCardUpgrade") != null);

            Assert.Equal(1000 - 2 * battle.CardGrowthGold, VData.Instance.UserData.gold);
            object[] upgrade = Screen.Got("OnCallbackCardUpgrade");
            CCardInfo grown = (CCardInfo)upgrade[2];
            Assert.Equal(1 + 2 * battle.CardGrowthExp / battle.CardExpPerLevel, grown.m_level);
            Assert.Equal(new List<int> { 1, 2 }, (List<int>)upgrade[3]);
        }

        /// <summary>
        /// A recipe (Table_ITEM_CRAFT: 200 gold and 3 stones make a helmet), as ItemCraftState
        /// sends it: the gold and stones are taken, the helmet is in both stores.
        /// </summary>
        [Fact]
        public void M1_craft_takes_the_materials_and_gives_the_item()
        {
            Rows<Table_ITEM_CRAFT>("{8001:{index:8001,need_Point_Type:'GOLD',need_Point_Count:200,need_Item_Num:1,"
                + "need_Item_List:[{need_Item_Codename:{index:300001},need_Item_Count:3}],result_Item_Info_Codename:{index:200002}}}");
            Join(hero =>
            {
                hero.Gold = 500;
                GameServer.Server.Battle.AddItem(hero, 300001, 5);
            });

            Proxy.REQ_ItemCraft(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index, 8001, 1);
            RunUntil(() => Screen.Got("RES_ItemCraft") != null);

            Assert.Equal(300, VData.Instance.UserData.gold);
            Assert.Equal(2, VData.Instance.AvatarInvenMng.GetInvenItem(0).ItemInfo.m_count);
            Assert.Equal(200002, VData.Instance.AvatarInvenMng.GetInvenItem(1).ItemInfo.m_templateID);
            Assert.Equal(2, Stored(eINVENTORY.INVEN_ITEM));
        }
    }
}
