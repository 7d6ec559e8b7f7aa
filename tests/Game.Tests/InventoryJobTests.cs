using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Item and card inventory jobs from the town's equipment button, with items and
    /// cards the player got through play (the shop), against the server stand-in.
    /// </summary>
    [Collection("Engine")]
    public class InventoryJobTests : System.IDisposable
    {
        const string Shop = "ShopPanel(Clone)/";
        const string Equip = "InventoryPanel(Clone)/FrameLeft/FrameItemEquip/PanelObj/Slots/";
        const string List = "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/ScrollView/ListSlots/";
        const string Stat = "InventoryPanel(Clone)/FrameLeft/FrameItemEquip/PanelObj/";
        const string Popup = "ItemDescriptionPopup(Clone)/Popup/";
        const int Helmet = 280201;
        const string Alert = "AlertPopupPanel(Clone)/BasicPopup/Lb_Text";
        readonly TownRun m_Town = new TownRun();

        public void Dispose()
        {
            m_Town.Dispose();
        }

        // count cards of the shop's card tab bought through its buy popup, each reveal closed, then back to the town
        static void BuyCards(int row, string name, int count)
        {
            TownRun.ClickUntil("Menu/Shop", Shop + "ScrollViewPackage/WrapContent/Row0/Lb_Name", "Starter package");
            TownRun.Click(Shop + "ShopTabs/TabCard/TabShop(Clone)");
            for (int i = 0; i < count; i++)
            {
                TownRun.Click(Shop + "ScrollViewCard/WrapContent/Row" + row + "/ShopButton/Btn_Buy");
                TownRun.ClickUntil("ShopBuyItemPopup(Clone)/Btn_Confirm", "FXUI_OneCardEffect(Clone)/Lb_CardName", name);
                TownRun.ClickUntil("FXUI_OneCardEffect(Clone)/Btn_Close", "FXUI_OneCardEffect(Clone)/Btn_Close/Lb_Close", null);
            }
            TownRun.Click("TownMainPanel(Clone)/WindowMode/btn_back");
        }

        // the item a slot shows (0 for none)
        static int Shown(string slot)
        {
            ItemUnit item = UICamera.Find(slot).GetComponent<ItemSlot>().GetItemUnit;
            return item == null || item.ItemInfo == null ? 0 : item.ItemInfo.m_templateID;
        }

        // a tap, then frames until the slot shows the item and no description popup is left
        static void ClickUntilShown(string path, string slot, int templateID)
        {
            TownRun.Click(path);
            StartTests.RunUntil(() => UICamera.Find(slot) != null && Shown(slot) == templateID && UICamera.Find("ItemDescriptionPopup(Clone)") == null);
        }

        /// <summary>
        /// A helmet bought in the shop is put on from its description popup (REQ_ItemMove):
        /// it leaves the bag for the head slot and its 50 health shows in the stats; from the head
        /// slot's popup it comes off again and the health is back.
        /// </summary>
        [Fact]
        public void An_item_is_equipped_and_unequipped_from_its_popup()
        {
            TownRun.BuyItem(2, "9,500");
            ClickUntilShown("Menu/Bag", List + "Line0/Slot0", Helmet);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Lb_Name", "Bronze helmet");
            string hp = TownRun.Text(Stat + "Lb_Hp");
            ClickUntilShown(Popup + "Btn_EquipMain", Equip + "Slot_HEAD", Helmet);
            Assert.Equal((int.Parse(hp) + 50).ToString(), TownRun.Text(Stat + "Lb_Hp"));
            Assert.Equal(0, Shown(List + "Line0/Slot0"));
            Assert.Equal(Helmet, TownRun.OnServer(h => h.ItemEquip[(int)eEQUIP_SLOT.HEAD].m_templateID));

            TownRun.ClickUntil(Equip + "Slot_HEAD", Popup + "Lb_Name", "Bronze helmet");
            ClickUntilShown(Popup + "Btn_EquipMain", List + "Line0/Slot0", Helmet);
            Assert.Equal(0, Shown(Equip + "Slot_HEAD"));
            Assert.Equal(hp, TownRun.Text(Stat + "Lb_Hp"));
        }
        /// <summary>
        /// A costume bought in the shop's costume tab and put on; the inventory's costume
        /// toggle sends REQ_CostumeSkinCheck and its answer turns the skin on (the toggle's sprite,
        /// the hero's flag here and on the server).
        /// </summary>
        [Fact]
        public void The_costume_toggle_turns_the_costume_skin_on()
        {
            const int Costume = 280301;
            TownRun.ClickUntil("Menu/Shop", Shop + "ScrollViewPackage/WrapContent/Row0/Lb_Name", "Starter package");
            TownRun.Click(Shop + "ShopTabs/TabCostume/TabShop(Clone)");
            TownRun.Click(Shop + "ScrollViewCostume/WrapContent/Row0/ShopButton/Btn_Buy");
            TownRun.ClickUntil("ShopBuyItemPopup(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,500");
            StartTests.RunUntil(() => UICamera.Find("FXUI_BuyEffect(Clone)") == null);
            TownRun.Click("TownMainPanel(Clone)/WindowMode/btn_back");
            ClickUntilShown("Menu/Bag", List + "Line0/Slot0", Costume);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Lb_Name", "Blue coat costume");
            ClickUntilShown(Popup + "Btn_EquipMain", Equip + "Slot_COSTUME", Costume);
            UISprite toggle = UICamera.Find(Stat + "SprCosBtn").GetComponent<UISprite>();
            Assert.Equal("Icon_cos_001", toggle.spriteName);

            TownRun.Click(Stat + "SprCosBtn");
            StartTests.RunUntil(() => VData.Instance.Player.IsCostumeSkin);
            Assert.Equal("Icon_cos_002", toggle.spriteName);
            Assert.True(TownRun.OnServer(h => h.IsCostumeSkin));
        }
        /// <summary>
        /// Of three helmets bought, one is sold from its popup (its price confirmed on
        /// the alert); one is locked (REQ_ItemLock), which hides its popup's sale and keeps it out
        /// of the sell-all selection, so "sell" in sell mode sells the other one only.
        /// </summary>
        [Fact]
        public void Items_are_sold_one_then_by_selection_and_a_locked_one_is_kept()
        {
            TownRun.BuyItem(2, "9,500");
            TownRun.BuyItem(2, "9,000");
            TownRun.BuyItem(2, "8,500");
            ClickUntilShown("Menu/Bag", List + "Line0/Slot2", Helmet);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Lb_Name", "Bronze helmet");
            TownRun.ClickUntil(Popup + "Btn_Sell", "AlertPopupPanel(Clone)/PricePopup/LabelPrice", "200");
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,700");
            StartTests.RunUntil(() => Shown(List + "Line0/Slot2") == 0);

            TownRun.ClickUntil(List + "Line0/Slot1", Popup + "Lb_Name", "Bronze helmet");
            GameObject sell = UICamera.Find(Popup + "Btn_Sell");
            Assert.True(sell.activeInHierarchy);
            ItemUnit locked = UICamera.Find(List + "Line0/Slot1").GetComponent<ItemSlot>().GetItemUnit;
            TownRun.Click(Popup + "Btn_Lock");
            StartTests.RunUntil(() => locked.IsLock && !sell.activeSelf);
            TownRun.Click(Popup + "Btn_Close");

            TownRun.Click("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_ChoiceSell");
            TownRun.Click(List + "Line0/Slot0");
            TownRun.Click(List + "Line0/Slot1");
            TownRun.ClickUntil("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_SellAll", "AlertPopupPanel(Clone)/PricePopup/LabelPrice", "200");
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,900");
            Assert.Equal(1, TownRun.OnServer(h => h.ItemInventory.Count));
            Assert.True(TownRun.OnServer(h => h.ItemInventory[locked.ItemInfo.m_index].m_isLock));
        }
        /// <summary>
        /// Of five stones bought, two are sold from the stack's popup by its count popup
        /// (one more than the one it starts at, priced 100 before the alert); then the bag's "sell
        /// all" popup counts the two helmets, none with its class unticked, and sells them.
        /// </summary>
        [Fact]
        public void A_stack_is_sold_by_count_and_the_helmets_sold_all()
        {
            const string Frame = "InvenCleanupPopup(Clone)/ItemSellAll/";
            TownRun.BuyItem(0, "9,000");
            TownRun.BuyItem(2, "8,500");
            TownRun.BuyItem(2, "8,000");
            TownRun.Click("Menu/Bag");
            StartTests.RunUntil(() => UICamera.Find(List + "Line0/Slot2") != null && Shown(List + "Line0/Slot2") != 0);
            ItemSlot stones = System.Array.Find(UICamera.Find(List + "Line0").GetComponentsInChildren<ItemSlot>(), i => i.GetItemUnit != null && i.GetItemUnit.ItemInfo.m_templateID == 280101);
            Assert.True(UICamera.Click(stones.gameObject));
            TownRun.ClickUntil(Popup + "Btn_Sell", "ExpandItemSellPopup(Clone)/AmountFrame/Lb_Price", "50");
            TownRun.ClickUntil("ExpandItemSellPopup(Clone)/Btn_Plus1", "ExpandItemSellPopup(Clone)/AmountFrame/Lb_Price", "100");
            TownRun.ClickUntil("ExpandItemSellPopup(Clone)/Btn_Confirm", "AlertPopupPanel(Clone)/PricePopup/LabelPrice", "100");
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,100");
            Assert.Equal(3, TownRun.OnServer(h => h.ItemInventory[stones.GetItemUnit.ItemInfo.m_index].m_count));

            TownRun.ClickUntil("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_SellAll", Frame + "Lb_Price", "400");
            TownRun.ClickUntil(Frame + "SprCheck_0", Frame + "Lb_Count", string.Format(TableHelper.GetText(10333), 0));
            TownRun.ClickUntil(Frame + "SprCheck_0", Frame + "Lb_Count", string.Format(TableHelper.GetText(10333), 2));
            TownRun.ClickUntil(Frame + "Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,500");
            Assert.Equal(1, TownRun.OnServer(h => h.ItemInventory.Count));
        }
        /// <summary>
        /// The bag's expand popup takes one slot for its Table_INVENTORY price in gold
        /// (REQ_ItemInventoryExpand); ten more cost more gold than is left, and the popup's own
        /// check refuses with the lack-of-gold alert.
        /// </summary>
        [Fact]
        public void The_bag_is_expanded_for_its_price_and_refused_without_the_gold()
        {
            const string Expand = "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_Extend";
            TownRun.ClickUntil("Menu/Bag", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil(Expand, "ExtendInvenPopup(Clone)/AmountFrame/Lb_Gold", "1,000");
            TownRun.ClickUntil("ExtendInvenPopup(Clone)/Btn_Confirm", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/51)");
            Assert.Equal("9,000", TownRun.Gold);
            Assert.Equal(51, TownRun.OnServer(h => h.ItemInventoryMax));

            TownRun.ClickUntil(Expand, "ExtendInvenPopup(Clone)/AmountFrame/Lb_Gold", "1,000");
            TownRun.ClickUntil("ExtendInvenPopup(Clone)/Btn_Plus10", "ExtendInvenPopup(Clone)/AmountFrame/Lb_Gold", "11,000");
            TownRun.ClickUntil("ExtendInvenPopup(Clone)/Btn_Confirm", Alert, TableHelper.GetText(50284));
            Assert.Equal(51, TownRun.OnServer(h => h.ItemInventoryMax));

            // the card bag by its own rows (REQ_CardInventoryExpand)
            TownRun.Click("AlertPopupPanel(Clone)/Btn_Cancel");
            TownRun.Click("ExtendInvenPopup(Clone)/Btn_Close");
            StartTests.RunUntil(() => UICamera.Find("ExtendInvenPopup(Clone)") == null);
            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil("InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/Btn_Extend", "ExtendInvenPopup(Clone)/AmountFrame/Lb_Gold", "1,000");
            TownRun.ClickUntil("ExtendInvenPopup(Clone)/Btn_Confirm", "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/Lb_Count", "(0/51)");
            Assert.Equal("8,000", TownRun.Gold);
        }
        /// <summary>
        /// The craft catalogue lists its two helmet recipes; with five stones bought in the
        /// shop the bronze helmet (three stones, 300 gold) is made after the confirm
        /// (REQ_ItemCraft); the iron helmet's eight stones are lacking, so its craft button is
        /// off and takes no tap.
        /// </summary>
        [Fact]
        public void A_recipe_is_crafted_and_one_without_the_materials_is_off()
        {
            TownRun.BuyItem(0, "9,000");
            const string List = "ItemCraftPanel(Clone)/ListScrollView/WarpContent";
            // the screen opens on the first catalogue (the shards'); the helmets' is the second
            TownRun.ClickUntil("LeftPopup/Craft", "ItemCraftPanel(Clone)/Grid_CraftButton/CatalogueBtn(Clone)/Lb_Name", TableHelper.GetText(32002));
            CraftCatalogueButton helmets = System.Array.Find(UICamera.Find("ItemCraftPanel(Clone)/Grid_CraftButton").GetComponentsInChildren<CraftCatalogueButton>(),
                b => b.GetComponentInChildren<UILabel>().text == TableHelper.GetText(32001));
            Assert.True(UICamera.Click(helmets.gameObject));
            StartTests.RunUntil(() => UICamera.Find(List).GetComponentsInChildren<ItemCraftInfo>().Length == 2);
            ItemCraftInfo[] recipes = UICamera.Find(List).GetComponentsInChildren<ItemCraftInfo>();
            Assert.Equal(new[] { "Bronze helmet", "Iron helmet" }, System.Array.ConvertAll(recipes, r => r.Lb_Title.text));
            Assert.True(recipes[1].Spr_BtnOff.gameObject.activeSelf);
            Assert.False(recipes[1].Spr_Btn.GetComponent<BoxCollider>().enabled);

            Assert.True(UICamera.Click(recipes[0].Spr_Btn.gameObject));
            StartTests.RunUntil(() => TownRun.Text(Alert) == string.Format(TableHelper.GetText(32013), "Bronze helmet"));
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "8,700");
            StartTests.RunUntil(() => TownRun.OnServer(h => h.ItemInventory.Count) == 2);
            Assert.Equal("2", TownRun.Text("ItemCraftPanel(Clone)/Materials/Lb_Material0"));
            Assert.Equal(1, VData.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(Helmet));
        }
        /// <summary>
        /// A card drawn from the shop's card pack is on the card tab's list; from its popup it
        /// is sold for its price (REQ_CardSell) and leaves the list.
        /// </summary>
        [Fact]
        public void A_card_is_sold_from_its_popup()
        {
            const string Cards = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/";
            BuyCards(0, "Flame Blade card", 1);
            TownRun.ClickUntil("Menu/Bag", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", Cards + "ScrollView/ListSlots/Line0/Card0/Lb_Name", "Flame Blade card");
            TownRun.ClickUntil(Cards + "ScrollView/ListSlots/Line0/Card0", "CardDescriptionPopup(Clone)/Offset/Etc/Lb_Gold", "150");
            TownRun.ClickUntil("CardDescriptionPopup(Clone)/Offset/Etc/Btn_3", "AlertPopupPanel(Clone)/PricePopup/LabelText", TableHelper.GetText(10246));
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", Cards + "Lb_Count", "(0/50)");
            Assert.Equal("7,150", TownRun.Gold);
            Assert.Equal(0, TownRun.OnServer(h => h.CardInventory.Count));
        }
        /// <summary>
        /// The Stone Guard card drawn in the shop goes onto the worn helmet's card slot from
        /// the card's popup (equip, then the helmet frame's slot: REQ_CardMove), and comes off
        /// again from the equipped card's popup into a free slot, the Flame Blade card drawn first
        /// staying in the bag's first; its 5 defence shows in the stats while it is on.
        /// </summary>
        [Fact]
        public void A_card_is_put_on_the_worn_helmet_and_taken_off()
        {
            const string HeadCard = "InventoryPanel(Clone)/FrameLeft/FrameCardEquip/PanelObj/Frame1/Card0";
            TownRun.BuyItem(2, "9,500");
            BuyCards(0, "Flame Blade card", 1);
            BuyCards(1, "Stone Guard card", 1);
            ClickUntilShown("Menu/Bag", List + "Line0/Slot0", Helmet);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Lb_Name", "Bronze helmet");
            ClickUntilShown(Popup + "Btn_EquipMain", Equip + "Slot_HEAD", Helmet);
            string def = TownRun.Text(Stat + "Lb_Def");

            TownRun.Click("InventoryPanel(Clone)/TabCard");
            StartTests.RunUntil(() => CardInList(281002) != null);
            Assert.True(UICamera.Click(CardInList(281002).gameObject));
            StartTests.RunUntil(() => TownRun.Text("CardDescriptionPopup(Clone)/Offset/Etc/Btn_4/Lb_Text") == TableHelper.GetText(50055));
            TownRun.ClickUntil("CardDescriptionPopup(Clone)/Offset/Etc/Btn_4", "CardDescriptionPopup(Clone)/Offset/Etc/Btn_4/Lb_Text", TableHelper.GetText(50038));
            TownRun.ClickUntil(HeadCard, HeadCard + "/Lb_Name", "Stone Guard card");
            Assert.Equal(281002, TownRun.OnServer(h => h.CardEquip[(int)eEQUIP_SLOT.HEAD * 3].m_templateID));
            Assert.Null(CardInList(281002));
            // the card's level 1 option (Table_OPTION 29311) adds 5 defence
            TownRun.ClickUntil("InventoryPanel(Clone)/TabItem", Stat + "Lb_Def", (int.Parse(def) + 5).ToString());

            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", HeadCard + "/Lb_Name", "Stone Guard card");
            TownRun.ClickUntil(HeadCard, "CardDescriptionPopup(Clone)/Offset/Etc/Btn_4/Lb_Text", TableHelper.GetText(50056));
            TownRun.Click("CardDescriptionPopup(Clone)/Offset/Etc/Btn_4");
            StartTests.RunUntil(() => CardInList(281002) != null);
            Assert.Null(TownRun.Text(HeadCard + "/Lb_Name"));
            Assert.False(TownRun.OnServer(h => h.CardEquip.ContainsKey((int)eEQUIP_SLOT.HEAD * 3)));
            Assert.Equal(new[] { 281001, 281002 }, TownRun.OnServer(h => new[] { h.CardInventory[0].m_templateID, h.CardInventory[1].m_templateID }));
            TownRun.ClickUntil("InventoryPanel(Clone)/TabItem", Stat + "Lb_Def", def);
        }

        // the card bag's slot that shows a card of that template (null for none)
        static CardSlot CardInList(int templateID)
        {
            GameObject list = UICamera.Find("InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots");
            return list == null ? null : System.Array.Find(list.GetComponentsInChildren<CardSlot>(), c => c.gameObject.activeInHierarchy && c.GetItemCard != null && c.GetItemCard.CardInfo.m_templateID == templateID);
        }
        /// <summary>
        /// Of two helmets bought in the shop, one is turned into materials from its popup
        /// (REQ_ItemExtraction): after the confirm and the extraction effect the bag holds the
        /// enhancement stone it gives instead, shown on the reward effect; the other goes by the
        /// bag's "extract all" popup (its own class checked), and the stones stack.
        /// </summary>
        [Fact]
        public void An_item_is_extracted_into_materials()
        {
            TownRun.BuyItem(2, "9,500");
            TownRun.BuyItem(2, "9,000");
            ClickUntilShown("Menu/Bag", List + "Line0/Slot0", Helmet);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Lb_Name", "Bronze helmet");
            TownRun.Click(Popup + "Btn_Extraction");
            StartTests.RunUntil(() => TownRun.Text(Alert) == string.Format(TableHelper.GetText(TableHelper.GetSetCodes(Helmet) == null ? 31001 : 31003), 1));
            TownRun.Click("AlertPopupPanel(Clone)/Btn_Confirm");
            StartTests.RunUntil(() => UICamera.Find("FXUI_CommonRewardEffect(Clone)") != null);
            StartTests.RunUntil(() => TownRun.OnServer(h => h.ItemInventory.Count) == 2);
            TownRun.Click("FXUI_CommonRewardEffect(Clone)");
            StartTests.RunUntil(() => UICamera.Find("FXUI_CommonRewardEffect(Clone)") == null);

            TownRun.ClickUntil("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_Extract", "InvenCleanupPopup(Clone)/ItemExtract/Lb_Count", string.Format(TableHelper.GetText(10333), 1));
            TownRun.Click("InvenCleanupPopup(Clone)/ItemExtract/Btn_Confirm");
            StartTests.RunUntil(() => UICamera.Find(List + "Line0/Slot0") != null && Shown(List + "Line0/Slot0") == 280101 && Shown(List + "Line0/Slot1") == 0);
            Assert.Equal(2, TownRun.OnServer(h => h.ItemInventory[0].m_count));
            Assert.Null(UICamera.Find("InvenCleanupPopup(Clone)"));
        }
        /// <summary>
        /// The bag's storage button opens the storage frame; a helmet bought in the shop goes
        /// from the bag into storage from its popup, and back again from the storage's popup
        /// (REQ_ItemMove between the bag and storage); the card tab then opens the card storage,
        /// where a card goes and comes back the same way (REQ_CardMove). Each goes in for its fee
        /// (a tenth of its sell price: the helmet 20, the card 15).
        /// </summary>
        [Fact]
        public void An_item_goes_to_storage_and_back()
        {
            const string Storage = "InventoryPanel(Clone)/FrameLeft/FrameItemStorage/PanelObj/ScrollView/ListSlots/";
            const string CardStorage = "InventoryPanel(Clone)/FrameLeft/FrameCardStorage/PanelObj/ScrollView/ListSlots/Line0/Card0";
            const string Btn4 = "CardDescriptionPopup(Clone)/Offset/Etc/Btn_4";
            BuyCards(0, "Flame Blade card", 1);
            TownRun.BuyItem(2, "6,500");
            ClickUntilShown("Menu/Bag", List + "Line0/Slot0", Helmet);
            TownRun.Click("InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Btn_Storage");
            StartTests.RunUntil(() => UICamera.Find(Storage + "Line0/Slot0") != null && UICamera.Find(Storage + "Line0/Slot0").activeInHierarchy);
            TownRun.ClickUntil(List + "Line0/Slot0", Popup + "Btn_EquipMain/Lb_Text", TableHelper.GetText(50099));
            ClickUntilShown(Popup + "Btn_EquipMain", Storage + "Line0/Slot0", Helmet);
            Assert.Equal(0, Shown(List + "Line0/Slot0"));
            Assert.Equal(Helmet, TownRun.OnServer(h => h.ItemStorage[0].m_templateID));
            Assert.Equal("6,480", TownRun.Gold);

            TownRun.ClickUntil(Storage + "Line0/Slot0", Popup + "Btn_EquipMain/Lb_Text", TableHelper.GetText(50138));
            ClickUntilShown(Popup + "Btn_EquipMain", List + "Line0/Slot0", Helmet);
            Assert.Equal(0, TownRun.OnServer(h => h.ItemStorage.Count));

            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", "InventoryPanel(Clone)/FrameLeft/FrameCardStorage/PanelObj/Lb_Count", "(0/20)");
            StartTests.RunUntil(() => CardInList(281001) != null);
            Assert.True(UICamera.Click(CardInList(281001).gameObject));
            StartTests.RunUntil(() => TownRun.Text(Btn4 + "/Lb_Text") == TableHelper.GetText(50099));
            TownRun.ClickUntil(Btn4, CardStorage + "/Lb_Name", "Flame Blade card");
            Assert.Null(CardInList(281001));
            Assert.Equal(281001, TownRun.OnServer(h => h.CardStorage[0].m_templateID));
            Assert.Equal("6,465", TownRun.Gold);
            TownRun.ClickUntil(CardStorage, Btn4 + "/Lb_Text", TableHelper.GetText(50138));
            TownRun.Click(Btn4);
            StartTests.RunUntil(() => CardInList(281001) != null);
            Assert.Equal(0, TownRun.OnServer(h => h.CardStorage.Count));
        }
        /// <summary>
        /// The bag's order button flips the order (LocalAppInfo.IsDescendOrderItem) and the
        /// list follows, and it is kept when the bag opens again; the sort menu's armor filter
        /// dims what isn't armor. The card list's sort menu holds the order lines
        /// (IsDescendOrderCard): the other one flips the order of a Flame Blade and a Frost Fang.
        /// </summary>
        [Fact]
        public void The_order_and_the_filter_are_applied_and_the_order_kept()
        {
            const string Bag = "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/";
            const string CardList = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/";
            BuyCards(0, "Flame Blade card", 1);
            BuyCards(2, "Frost Fang card", 1);
            TownRun.BuyItem(0, "6,000");
            TownRun.BuyItem(2, "5,500");
            TownRun.Click("Menu/Bag");
            StartTests.RunUntil(() => UICamera.Find(List + "Line0/Slot1") != null && Shown(List + "Line0/Slot1") != 0);
            int first = Shown(List + "Line0/Slot0"), second = Shown(List + "Line0/Slot1");
            Assert.Equal(new[] { 280101, Helmet }, new[] { System.Math.Min(first, second), System.Math.Max(first, second) });
            bool descend = ApplicationManager.Instance.LocalInfo.IsDescendOrderItem;

            ClickUntilShown(Bag + "Btn_Order", List + "Line0/Slot0", second);
            Assert.Equal(first, Shown(List + "Line0/Slot1"));
            Assert.Equal(!descend, ApplicationManager.Instance.LocalInfo.IsDescendOrderItem);
            string order = TownRun.Text(Bag + "Lb_Order");

            TownRun.Click(Bag + "Btn_Sort");
            TownRun.ClickUntil(Bag + "DropMenu/Btn_Protect", Bag + "Lb_Sort", TableHelper.GetText(50032));
            ItemSlot stones = System.Array.Find(UICamera.Find(List + "Line0").GetComponentsInChildren<ItemSlot>(), s => s.GetItemUnit != null && s.GetItemUnit.ItemInfo.m_templateID == 280101);
            Assert.Equal(ItemSlot.StateMode.Dim, stones.Mode);

            TownRun.Click("TownMainPanel(Clone)/WindowMode/btn_back");
            StartTests.RunUntil(() => UICamera.Find("InventoryPanel(Clone)") == null);
            TownRun.ClickUntil("Menu/Bag", Bag + "Lb_Order", order);
            Assert.Equal(!descend, ApplicationManager.Instance.LocalInfo.IsDescendOrderItem);

            TownRun.Click("InventoryPanel(Clone)/TabCard");
            StartTests.RunUntil(() => TownRun.Text(CardList + "ScrollView/ListSlots/Line0/Card1/Lb_Name") != null);
            string firstCard = TownRun.Text(CardList + "ScrollView/ListSlots/Line0/Card0/Lb_Name");
            descend = ApplicationManager.Instance.LocalInfo.IsDescendOrderCard;
            TownRun.ClickUntil(CardList + "Btn_Sort", CardList + "DropMenu/Line_Ascending/Lb_Sort", "Ascending");
            TownRun.Click(CardList + (descend ? "DropMenu/Line_Ascending" : "DropMenu/Line_Descending"));
            StartTests.RunUntil(() => TownRun.Text(CardList + "ScrollView/ListSlots/Line0/Card1/Lb_Name") == firstCard);
            Assert.Equal(!descend, ApplicationManager.Instance.LocalInfo.IsDescendOrderCard);
        }
        /// <summary>
        /// Of three Frost Fang cards drawn in the shop, one is upgraded from its popup with
        /// another as material (REQ_CardGrowth): the gold shown (material_Cost 100 at the card
        /// enchant event's rate 0.2) is paid and the card reaches the level the popup previewed,
        /// shown on the level-up effect; in the popup left open the second upgrade is priced the
        /// same (the answer's event list) and gives the previewed attack.
        /// </summary>
        [Fact]
        public void A_card_is_upgraded_with_another_for_gold()
        {
            const string Cards = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/Line0/";
            BuyCards(2, "Frost Fang card", 3);
            TownRun.ClickUntil("Menu/Bag", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", Cards + "Card2/Lb_Name", "Frost Fang card");
            TownRun.ClickUntil(Cards + "Card0", "CardDescriptionPopup(Clone)/Offset/Etc/Btn_2/Lb_Text", TableHelper.GetText(50066));
            long target = UICamera.Find("CardDescriptionPopup(Clone)/Offset/Slot").GetComponent<CardSlot>().GetItemCard.CardInfo.m_index;
            TownRun.Click("CardDescriptionPopup(Clone)/Offset/Etc/Btn_2");
            for (int i = 1; i <= 2; i++)
            {
                StartTests.RunUntil(() => UICamera.Find("CardUpgradePopup(Clone)/SprUpgradeBtn") != null && TownRun.Text("CardUpgradePopup(Clone)/Lb_Price") == "0");
                CardSlot material = System.Array.Find(UICamera.Find(Cards).GetComponentsInChildren<CardSlot>(), c => c.GetItemCard != null && c.GetItemCard.CardInfo.m_index != target);
                Assert.True(UICamera.Click(material.gameObject));
                StartTests.RunUntil(() => TownRun.Text("CardUpgradePopup(Clone)/Lb_Price") == "20");
                string preview = TownRun.Text("CardUpgradePopup(Clone)/InfoFrame/LblStat_1");
                TownRun.Click("CardUpgradePopup(Clone)/SprUpgradeBtn");
                TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", i == 1 ? "9,980" : "9,960");
                StartTests.RunUntil(() => UICamera.Find("FXUI_LevelUpCardEffect(Clone)/CardL") != null);
                AbilityValue main = UICamera.Find("FXUI_LevelUpCardEffect(Clone)/CardL").GetComponent<CardSlot>().GetItemCard.GetAbilityMain;
                Assert.Equal(i == 1 ? "Attack+20" : "Attack+25", preview);
                Assert.Equal(preview, main.OptionTitle + "+" + main.OptionValueStr);
                StartTests.RunUntil(() => UICamera.Find("FXUI_LevelUpCardEffect(Clone)") == null);
            }
            Assert.Equal(new[] { 1, 5 }, TownRun.OnServer(h => new[] { h.CardInventory.Count, h.CardInventory[(int)target].m_level }));
        }

        /// <summary>
        /// Of two rare Frost Fang cards drawn in the shop (for gems), the first's popup opens the combine
        /// popup at the Table_CARD_CHANGE price; the other, picked in the list, is the material;
        /// after the confirm (REQ_CardCombine) the gold is paid, the material is gone and the
        /// combined card, a level up, is revealed; one Close closes the reveal.
        /// </summary>
        [Fact]
        public void Two_rare_cards_are_combined_into_one()
        {
            const string Cards = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/Line0/";
            BuyCards(2, "Frost Fang card", 2);
            TownRun.ClickUntil("Menu/Bag", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", Cards + "Card1/Lb_Name", "Frost Fang card");
            TownRun.ClickUntil(Cards + "Card0", "CardDescriptionPopup(Clone)/Offset/Etc/Btn_1/Lb_Text", TableHelper.GetText(2500));
            long target = UICamera.Find("CardDescriptionPopup(Clone)/Offset/Slot").GetComponent<CardSlot>().GetItemCard.CardInfo.m_index;
            TownRun.ClickUntil("CardDescriptionPopup(Clone)/Offset/Etc/Btn_1", "CardCombinePopup(Clone)/Lb_Cost", "1,000");
            CardSlot material = System.Array.Find(UICamera.Find(Cards).GetComponentsInChildren<CardSlot>(), c => c.GetItemCard != null && c.GetItemCard.CardInfo.m_index != target);
            Assert.True(UICamera.Click(material.gameObject));
            StartTests.RunUntil(() => UICamera.Find("CardCombinePopup(Clone)/CardSlotMaterial").GetComponent<CardSlot>().GetItemCard != null);
            TownRun.Click("CardCombinePopup(Clone)/Btn_Combine");
            TownRun.ClickUntil("CardCombineAlertPopup(Clone)/Btn_Confirm", "FXUI_OneCardEffect(Clone)/Lb_CardName", "Frost Fang card");
            Assert.Equal("9,000", TownRun.Gold);
            Assert.Equal(1, TownRun.OnServer(h => h.CardInventory.Count));
            Assert.Equal(2, TownRun.OnServer(h => h.CardInventory[(int)target].m_level));
            TownRun.ClickUntil("FXUI_OneCardEffect(Clone)/Btn_Close", "FXUI_OneCardEffect(Clone)/Btn_Close/Lb_Close", null);
        }

        /// <summary>
        /// Of four Frost Fang cards drawn in the shop, one is upgraded with the three others to
        /// level 6 (as the popup's preview, with its bonus), where its popup offers evolution; the
        /// evolution popup shows the Table_CARD_EVOLUTION gold, and the evolve button
        /// (REQ_CardEvolution) turns it into the Glacier Fang card, revealed after the evolution
        /// effect, for the gold, with the bonus the popup showed.
        /// </summary>
        [Fact]
        public void A_level_6_card_is_evolved_into_the_next_card()
        {
            const string Cards = "InventoryPanel(Clone)/FrameRight/FrameCardList/PanelObj/ScrollView/ListSlots/";
            const string Etc = "CardDescriptionPopup(Clone)/Offset/Etc/";
            BuyCards(2, "Frost Fang card", 4);
            TownRun.ClickUntil("Menu/Bag", "InventoryPanel(Clone)/FrameRight/InvenItemList/PanelObj/Lb_Count", "(0/50)");
            TownRun.ClickUntil("InventoryPanel(Clone)/TabCard", Cards + "Line0/Card0/Lb_Name", "Frost Fang card");
            TownRun.ClickUntil(Cards + "Line0/Card0", Etc + "Btn_2/Lb_Text", TableHelper.GetText(50066));
            long target = UICamera.Find("CardDescriptionPopup(Clone)/Offset/Slot").GetComponent<CardSlot>().GetItemCard.CardInfo.m_index;
            TownRun.Click(Etc + "Btn_2");
            StartTests.RunUntil(() => UICamera.Find("CardUpgradePopup(Clone)/SprUpgradeBtn") != null);
            foreach (CardSlot material in System.Array.FindAll(UICamera.Find(Cards).GetComponentsInChildren<CardSlot>(), c => c.GetItemCard != null && c.GetItemCard.CardInfo.m_index != target))
                Assert.True(UICamera.Click(material.gameObject));
            StartTests.RunUntil(() => TownRun.Text("CardUpgradePopup(Clone)/Lb_Price") == "60");
            Assert.Equal("[E5E5E5FF]Attack+30", TownRun.Text("CardUpgradePopup(Clone)/InfoFrame/LblStat_2"));
            TownRun.Click("CardUpgradePopup(Clone)/SprUpgradeBtn");
            TownRun.ClickUntil("AlertPopupPanel(Clone)/Btn_Confirm", "TownMainPanel(Clone)/Goods/Gold/Lb_Count", "9,940");
            StartTests.RunUntil(() => UICamera.Find("FXUI_LevelUpCardEffect(Clone)/CardL") != null);
            Assert.Equal(new[] { 6, 29306 }, TownRun.OnServer(h => new[] { h.CardInventory[(int)target].m_level, h.CardInventory[(int)target].m_bonus_ability }));
            // the bonus the level-up gave shows in the after row; the card had none before
            AbilityValue bonus = UICamera.Find("FXUI_LevelUpCardEffect(Clone)/CardL").GetComponent<CardSlot>().GetItemCard.GetAbilityBonus;
            Assert.Equal(bonus.OptionTitle + "+" + bonus.OptionValueStr, TownRun.Text("FXUI_LevelUpCardEffect(Clone)/GridAfter/BonusStat/Lb_Stat"));
            Assert.Null(TownRun.Text("FXUI_LevelUpCardEffect(Clone)/GridBefore/BonusStat/Lb_Stat"));
            StartTests.RunUntil(() => UICamera.Find("FXUI_LevelUpCardEffect(Clone)") == null);

            TownRun.ClickUntil(Cards + "Line0/Card0", Etc + "Btn_2/Lb_Text", TableHelper.GetText(14104));
            TownRun.ClickUntil(Etc + "Btn_2", "CardEvolutionPopup(Clone)/Lb_Gold", "2000");
            Assert.Equal("Attack+30", TownRun.Text("CardEvolutionPopup(Clone)/ResultCardSlot/Lb_Option0"));
            TownRun.ClickUntil("CardEvolutionPopup(Clone)/Btn_Evolution", "FXUI_OneCardEffect(Clone)/Lb_CardName", "Glacier Fang card");
            Assert.Equal("7,940", TownRun.Gold);
            Assert.Equal(new[] { 281004, 29306 }, TownRun.OnServer(h => new[] { h.CardInventory[(int)target].m_templateID, h.CardInventory[(int)target].m_bonus_ability }));
        }
    }
}
