// Game server stand-in: the Battle service's inventory answers (items and cards: sell, move, expand, lock, create; gold).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// A sale pays Table_ITEM_INFO sell_Price per piece (cards are ITEM_INFO rows too); an item
		/// whose row says sell_Bool false can't be sold. Without the table a piece pays this.
		/// </summary>
		public int DefaultSellPrice = 100;

		int SellPrice(int templateID)
		{
			return State.Tables.GetInt("Table_ITEM_INFO", templateID, "sell_Price", DefaultSellPrice);
		}

		/// <summary>
		/// Keeping an item or card in storage costs a tenth of its sell_Price (ItemBase.StorageKeepPrice).
		/// </summary>
		long StorageFee(int templateID)
		{
			return State.Tables.GetInt("Table_ITEM_INFO", templateID, "sell_Price", 0) / 10;
		}

		bool CanSell(int templateID)
		{
			return State.Tables.GetInt("Table_ITEM_INFO", templateID, "sell_Bool", 1) != 0;
		}

		static CItemInfo Empty(int index)
		{
			CItemInfo item = new CItemInfo();
			item.m_index = index;
			item.m_templateID = 0;
			return item;
		}

		static CCardInfo EmptyCard(int index)
		{
			CCardInfo card = new CCardInfo();
			card.m_index = index;
			card.m_templateID = 0;
			return card;
		}

		static SortedDictionary<int, CItemInfo> Items(Hero hero, ItemInventory inventory)
		{
			switch (inventory)
			{
				case ItemInventory.Equip: return hero.ItemEquip;
				case ItemInventory.Inventory: return hero.ItemInventory;
				case ItemInventory.Storage: return hero.ItemStorage;
			}
			return null;
		}

		static SortedDictionary<int, CCardInfo> Cards(Hero hero, CardInventory inventory)
		{
			switch (inventory)
			{
				case CardInventory.Equip: return hero.CardEquip;
				case CardInventory.Inventory: return hero.CardInventory;
				case CardInventory.Storage: return hero.CardStorage;
			}
			return null;
		}

		/// <summary>
		/// Puts count pieces of an item in the inventory (stacking on a piece of the same kind when
		/// the table says it stacks); null when the inventory is full.
		/// </summary>
		public CItemInfo AddItem(Hero hero, int templateID, int count)
		{
			if (State.Tables.GetInt("Table_ITEM_INFO", templateID, "stack_Bool", 0) != 0)
				foreach (CItemInfo held in hero.ItemInventory.Values)
					if (held.m_templateID == templateID)
					{
						held.m_count += count;
						return held;
					}
			int slot = hero.NextFreeSlot(hero.ItemInventory, hero.ItemInventoryMax);
			if (slot < 0)
				return null;
			CItemInfo item = new CItemInfo();
			item.m_index = slot;
			item.m_templateID = templateID;
			item.m_count = Math.Max(1, count);
			item.m_cardSlotCount = CardSlotCount(templateID);
			hero.ItemInventory[slot] = item;
			return item;
		}

		public CCardInfo AddCard(Hero hero, int templateID, int level)
		{
			int slot = hero.NextFreeSlot(hero.CardInventory, hero.CardInventoryMax);
			if (slot < 0)
				return null;
			CCardInfo card = new CCardInfo();
			card.m_index = slot;
			card.m_templateID = templateID;
			card.m_level = Math.Max(1, level);
			card.m_uniqueID = State.NewCardUniqueID();
			hero.CardInventory[slot] = card;
			return card;
		}

		/// <summary>
		/// The price of extending an inventory by count slots: the Table_INVENTORY rows of its
		/// type whose slot_Number (from 1) follows the present size (gold, cash); missing rows cost nothing.
		/// </summary>
		int[] ExpandPrice(eINVENTORY_TYPE type, int current, int count)
		{
			int[] price = new int[2];
			JObject rows = State.Tables.Get("Table_INVENTORY");
			if (rows == null)
				return price;
			for (int i = 0; i < count; i++)
				foreach (KeyValuePair<string, JToken> pair in rows)
				{
					if (Tables.EnumOf(pair.Value["inventory_Type"], eINVENTORY_TYPE.NONE) != type)
						continue;
					JToken slot = pair.Value["slot_Number"];
					if (slot == null || slot.Type != JTokenType.Integer || slot.Value<int>() != current + i + 1)
						continue;
					ePRICE_TYPE priceType = Tables.EnumOf(pair.Value["price_Type"], ePRICE_TYPE.NONE);
					JToken value = pair.Value["price_Value"];
					int amount = value == null ? 0 : (int)value.Value<double>();
					if (priceType == ePRICE_TYPE.GOLD)
						price[0] += amount;
					else if (priceType == ePRICE_TYPE.CASH)
						price[1] += amount;
					break;
				}
			return price;
		}

		/// <summary>
		/// An extension of one of the four inventories by count: the result's number (the four
		/// result enums share them) and, once paid, max raised.
		/// </summary>
		int Expand(Hero hero, eINVENTORY_TYPE type, ref int max, int count)
		{
			if (count <= 0 || max + count > MaxExpandCount)
				return (int)CardInventoryExpand.ExpandCountMax;
			int[] price = ExpandPrice(type, max, count);
			if (hero.Cash < price[1])
				return (int)CardInventoryExpand.NotEnoughCash;
			if (hero.Gold < price[0])
				return (int)CardInventoryExpand.NotEnoughGold;
			hero.Gold -= price[0];
			hero.Cash -= price[1];
			max += count;
			return (int)CardInventoryExpand.OK;
		}

		public int MaxExpandCount = Convert.MaxSlots;

		void BindInventory()
		{
			Stub.REQ_ItemSell = (remote, ctx, sellList) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemSell");
				List<CItemInfo> changed = new List<CItemInfo>();
				if (hero == null)
					return Proxy.RES_ItemSell(remote, r, ItemSell.InvalidHeroInfo, 0, changed, new List<CItemInfo>());
				if (sellList == null || sellList.Count == 0)
					return Proxy.RES_ItemSell(remote, r, ItemSell.ZeroCount, hero.Gold, changed, new List<CItemInfo>());
				foreach (CSellInfo sell in sellList)
				{
					CItemInfo item;
					if (!hero.ItemInventory.TryGetValue(sell.m_invenIndex, out item))
						return Proxy.RES_ItemSell(remote, r, ItemSell.InvalidItem, hero.Gold, changed, new List<CItemInfo>());
					if (item.m_isLock || !CanSell(item.m_templateID))
						return Proxy.RES_ItemSell(remote, r, ItemSell.CanNotSell, hero.Gold, changed, new List<CItemInfo>());
					if (sell.m_sellCount <= 0 || sell.m_sellCount > item.m_count)
						return Proxy.RES_ItemSell(remote, r, ItemSell.OverMaxCount, hero.Gold, changed, new List<CItemInfo>());
				}
				foreach (CSellInfo sell in sellList)
				{
					CItemInfo item = hero.ItemInventory[sell.m_invenIndex];
					hero.Gold += (long)SellPrice(item.m_templateID) * sell.m_sellCount;
					item.m_count -= sell.m_sellCount;
					if (item.m_count <= 0)
					{
						hero.ItemInventory.Remove(sell.m_invenIndex);
						changed.Add(Empty(sell.m_invenIndex));
					}
					else
						changed.Add(item);
				}
				return Proxy.RES_ItemSell(remote, r, ItemSell.OK, hero.Gold, changed, new List<CItemInfo>());
			};

			Stub.REQ_CardSell = (remote, ctx, indexSet) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardSell");
				List<int> removed = new List<int>();
				if (hero == null)
					return Proxy.RES_CardSell(remote, r, CardSellResult.InvalidHeroInfo, 0, removed);
				if (indexSet == null || indexSet.Count == 0)
					return Proxy.RES_CardSell(remote, r, CardSellResult.ZeroCount, hero.Gold, removed);
				foreach (int index in indexSet)
				{
					CCardInfo card;
					if (!hero.CardInventory.TryGetValue(index, out card))
						return Proxy.RES_CardSell(remote, r, CardSellResult.InvalidItem, hero.Gold, removed);
					if (card.m_isLock || !CanSell(card.m_templateID))
						return Proxy.RES_CardSell(remote, r, CardSellResult.CanNotSell, hero.Gold, removed);
				}
				foreach (int index in indexSet)
				{
					CCardInfo card;
					if (!hero.CardInventory.TryGetValue(index, out card))
						continue;
					hero.Gold += SellPrice(card.m_templateID);
					hero.CardInventory.Remove(index);
					removed.Add(index);
				}
				return Proxy.RES_CardSell(remote, r, CardSellResult.OK, hero.Gold, removed);
			};

			// Moves an item between inventory, storage and the equipment slots (index = slot);
			// whatever sat in the target goes where the item came from. Into storage it costs
			// its fee.
			Stub.REQ_ItemMove = (remote, ctx, heroIndex, source, sourceIndex, target, targetIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemMove");
				List<CItemInfo> targets = new List<CItemInfo>();
				if (hero == null || hero.Index != heroIndex)
					return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.InvalidHeroInfo, source, Empty(sourceIndex), target, targets, 0, new List<CItemInfo>());
				SortedDictionary<int, CItemInfo> from = Items(hero, source);
				SortedDictionary<int, CItemInfo> to = Items(hero, target);
				if (from == null || to == null)
					return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.InvalidInventoryType, source, Empty(sourceIndex), target, targets, hero.Gold, new List<CItemInfo>());
				CItemInfo item;
				if (!from.TryGetValue(sourceIndex, out item))
					return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.SourceItemEmpty, source, Empty(sourceIndex), target, targets, hero.Gold, new List<CItemInfo>());
				int max = target == ItemInventory.Inventory ? hero.ItemInventoryMax : target == ItemInventory.Storage ? hero.ItemStorageMax : int.MaxValue;
				if (targetIndex < 0)
					targetIndex = target == ItemInventory.Inventory ? hero.NextFreeSlot(hero.ItemInventory, max) : target == ItemInventory.Storage ? hero.NextFreeSlot(hero.ItemStorage, max) : -1;
				// An item put on goes to the slot its table row names (the client sends -1).
				JObject row = State.Tables.Row("Table_ITEM_INFO", item.m_templateID);
				if (targetIndex < 0 && target == ItemInventory.Equip && row != null)
					targetIndex = (int)Tables.EnumOf(row["equip_Slot"], eEQUIP_SLOT.NONE);
				if (targetIndex < 0 || targetIndex >= max)
					return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.InvalidTargetIndex, source, item, target, targets, hero.Gold, new List<CItemInfo>());
				long fee = source == ItemInventory.Inventory && target == ItemInventory.Storage ? StorageFee(item.m_templateID) : 0;
				if (hero.Gold < fee)
					return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.NotEnoughGold, source, item, target, targets, hero.Gold, new List<CItemInfo>());
				hero.Gold -= fee;
				CItemInfo swapped;
				to.TryGetValue(targetIndex, out swapped);
				from.Remove(sourceIndex);
				to.Remove(targetIndex);
				item.m_index = targetIndex;
				to[targetIndex] = item;
				CItemInfo left = Empty(sourceIndex);
				if (swapped != null)
				{
					swapped.m_index = sourceIndex;
					from[sourceIndex] = swapped;
					left = swapped;
				}
				targets.Add(item);
				if (source == ItemInventory.Equip || target == ItemInventory.Equip)
				{
					List<HostID> others = Others(hero);
					if (others.Count > 0)
						Proxy.NOTI_ItemMove(others.ToArray(), r, hero.Index, target == ItemInventory.Equip ? item.m_templateID : 0,
							target == ItemInventory.Equip ? targetIndex : sourceIndex, target == ItemInventory.Equip ? item : Empty(sourceIndex));
				}
				return Proxy.RES_ItemMove(remote, r, QuavaRen.ItemMove.OK, source, left, target, targets, hero.Gold, new List<CItemInfo>());
			};

			Stub.REQ_CardMove = (remote, ctx, heroIndex, source, sourceIndex, target, targetIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardMove");
				if (hero == null || hero.Index != heroIndex)
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.InvalidHeroInfo, source, EmptyCard(sourceIndex), target, EmptyCard(targetIndex), 0);
				SortedDictionary<int, CCardInfo> from = Cards(hero, source);
				SortedDictionary<int, CCardInfo> to = Cards(hero, target);
				if (from == null || to == null)
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.InvalidInventoryType, source, EmptyCard(sourceIndex), target, EmptyCard(targetIndex), hero.Gold);
				CCardInfo card;
				if (!from.TryGetValue(sourceIndex, out card))
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.SourceCardEmpty, source, EmptyCard(sourceIndex), target, EmptyCard(targetIndex), hero.Gold);
				int max = target == CardInventory.Inventory ? hero.CardInventoryMax : target == CardInventory.Storage ? hero.CardStorageMax : int.MaxValue;
				// A card taken off or moved between the bag and storage goes to a free slot (the
				// client sends 0); a full one refuses.
				if (targetIndex < 0 || target != source && target != CardInventory.Equip)
					targetIndex = target == CardInventory.Inventory ? hero.NextFreeSlot(hero.CardInventory, max) : target == CardInventory.Storage ? hero.NextFreeSlot(hero.CardStorage, max) : -1;
				if (targetIndex < 0 && target != CardInventory.Equip)
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.TargetInventoryNotEmpty, source, card, target, EmptyCard(targetIndex), hero.Gold);
				if (targetIndex < 0 || targetIndex >= max)
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.InvalidTargetIndex, source, card, target, EmptyCard(targetIndex), hero.Gold);
				long fee = source == CardInventory.Inventory && target == CardInventory.Storage ? StorageFee(card.m_templateID) : 0;
				if (hero.Gold < fee)
					return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.NotEnoughGold, source, card, target, EmptyCard(targetIndex), hero.Gold);
				hero.Gold -= fee;
				CCardInfo swapped;
				to.TryGetValue(targetIndex, out swapped);
				from.Remove(sourceIndex);
				to.Remove(targetIndex);
				card.m_index = targetIndex;
				to[targetIndex] = card;
				CCardInfo left = EmptyCard(sourceIndex);
				if (swapped != null)
				{
					swapped.m_index = sourceIndex;
					from[sourceIndex] = swapped;
					left = swapped;
				}
				if (source == CardInventory.Equip || target == CardInventory.Equip)
				{
					List<HostID> others = Others(hero);
					if (others.Count > 0)
						Proxy.NOTI_CardMove(others.ToArray(), r, hero.Index, card.m_templateID, source, sourceIndex, target, targetIndex, left);
				}
				return Proxy.RES_CardMove(remote, r, QuavaRen.CardMove.OK, source, left, target, card, hero.Gold);
			};

			Stub.REQ_ItemInventoryExpand = (remote, ctx, expandCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemInventoryExpand");
				if (hero == null)
					return Proxy.RES_ItemInventoryExpand(remote, r, ItemInventoryExpand.InvalidHeroInfo, 0, 0, 0);
				ItemInventoryExpand result = (ItemInventoryExpand)Expand(hero, eINVENTORY_TYPE.ITEM_INVENTORY, ref hero.ItemInventoryMax, expandCount);
				return Proxy.RES_ItemInventoryExpand(remote, r, result, hero.ItemInventoryMax, hero.Gold, hero.Cash);
			};

			Stub.REQ_CardInventoryExpand = (remote, ctx, expandCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardInventoryExpand");
				if (hero == null)
					return Proxy.RES_CardInventoryExpand(remote, r, CardInventoryExpand.InvalidHeroInfo, 0, 0, 0);
				CardInventoryExpand result = (CardInventoryExpand)Expand(hero, eINVENTORY_TYPE.CARD_INVENTORY, ref hero.CardInventoryMax, expandCount);
				return Proxy.RES_CardInventoryExpand(remote, r, result, hero.CardInventoryMax, hero.Gold, hero.Cash);
			};

			Stub.REQ_ItemStorageExpand = (remote, ctx, expandCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemStorageExpand");
				if (hero == null)
					return Proxy.RES_ItemStorageExpand(remote, r, ItemStorageExpand.InvalidHeroInfo, 0, 0, 0);
				ItemStorageExpand result = (ItemStorageExpand)Expand(hero, eINVENTORY_TYPE.ITEM_STORAGE, ref hero.ItemStorageMax, expandCount);
				return Proxy.RES_ItemStorageExpand(remote, r, result, hero.ItemStorageMax, hero.Gold, hero.Cash);
			};

			Stub.REQ_CardStorageExpand = (remote, ctx, expandCount) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardStorageExpand");
				if (hero == null)
					return Proxy.RES_CardStorageExpand(remote, r, CardStorageExpand.InvalidHeroInfo, 0, 0, 0);
				CardStorageExpand result = (CardStorageExpand)Expand(hero, eINVENTORY_TYPE.CARD_STORAGE, ref hero.CardStorageMax, expandCount);
				return Proxy.RES_CardStorageExpand(remote, r, result, hero.CardStorageMax, hero.Gold, hero.Cash);
			};

			Stub.REQ_ItemLock = (remote, ctx, invenType, arrItemIndex, isLock) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemLock");
				SortedDictionary<int, CItemInfo> items = hero == null ? null : Items(hero, invenType);
				if (items == null || arrItemIndex == null)
					return Proxy.RES_ItemLock(remote, r, ItemLockResult.UNKNOWN_ERROR, invenType, arrItemIndex, isLock);
				foreach (int index in arrItemIndex)
					if (!items.ContainsKey(index))
						return Proxy.RES_ItemLock(remote, r, ItemLockResult.INVALID_ITEM_BLANK, invenType, arrItemIndex, isLock);
				foreach (int index in arrItemIndex)
					items[index].m_isLock = isLock;
				return Proxy.RES_ItemLock(remote, r, ItemLockResult.OK, invenType, arrItemIndex, isLock);
			};

			Stub.REQ_CardLock = (remote, ctx, invenType, arrCardIndex, isLock) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardLock");
				SortedDictionary<int, CCardInfo> cards = hero == null ? null : Cards(hero, invenType);
				if (cards == null || arrCardIndex == null)
					return Proxy.RES_CardLock(remote, r, CardLockResult.UNKNOWN_ERROR, invenType, arrCardIndex, isLock);
				foreach (int index in arrCardIndex)
					if (!cards.ContainsKey(index))
						return Proxy.RES_CardLock(remote, r, CardLockResult.INVALID_CARD_BLANK, invenType, arrCardIndex, isLock);
				foreach (int index in arrCardIndex)
					cards[index].m_isLock = isLock;
				return Proxy.RES_CardLock(remote, r, CardLockResult.OK, invenType, arrCardIndex, isLock);
			};

			// The developer console's cheats (DevCheatManager): the stand-in grants them.
			Stub.REQ_ItemCreate = (remote, ctx, templateID, count) =>
			{
				Hero hero = HeroOf(remote, "REQ_ItemCreate");
				if (hero == null)
					return Proxy.RES_ItemCreate(remote, r, ItemCreate.InvalidUserData);
				if (count <= 0)
					return Proxy.RES_ItemCreate(remote, r, ItemCreate.InvalidCount);
				if (templateID <= 0)
					return Proxy.RES_ItemCreate(remote, r, ItemCreate.InvalidTemplateID);
				CItemInfo item = AddItem(hero, templateID, count);
				if (item == null)
					return Proxy.RES_ItemCreate(remote, r, ItemCreate.InventoryFull);
				Proxy.RES_ItemChange(remote, r, ItemChange.Create, ItemInventory.Inventory, item);
				return Proxy.RES_ItemCreate(remote, r, ItemCreate.OK);
			};

			Stub.REQ_CardCreate = (remote, ctx, templateID, level) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardCreate");
				if (hero == null)
					return Proxy.RES_CardCreate(remote, r, CardCreate.InvalidUserData);
				if (templateID <= 0)
					return Proxy.RES_CardCreate(remote, r, CardCreate.InvalidTemplateID);
				CCardInfo card = AddCard(hero, templateID, level);
				if (card == null)
					return Proxy.RES_CardCreate(remote, r, CardCreate.InventoryFull);
				Proxy.RES_CardChange(remote, r, CardChange.Create, CardInventory.Inventory, card);
				return Proxy.RES_CardCreate(remote, r, CardCreate.OK);
			};

			Stub.REQ_AddGold = (remote, ctx, gold) =>
			{
				Hero hero = HeroOf(remote, "REQ_AddGold");
				if (hero == null)
					return Proxy.RES_AddGold(remote, r, AddGoldResult.SQLError, 0);
				hero.Gold = Math.Max(0, hero.Gold + gold);
				return Proxy.RES_AddGold(remote, r, AddGoldResult.OK, hero.Gold);
			};

			Stub.REQ_TEST_ChargeActionPoint = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_TEST_ChargeActionPoint");
				if (hero == null)
					return Proxy.RES_TEST_ChargeActionPoint(remote, r, 1);
				int charge = Math.Max(0, State.StartActionPoint - hero.ActionPoint);
				hero.ActionPoint += charge;
				Proxy.NOTI_ChargeActionPoint(remote, r, charge, hero.ActionPoint, 0);
				return Proxy.RES_TEST_ChargeActionPoint(remote, r, 0);
			};

			// A potion in an equipment slot is used up one at a time.
			Stub.REQ_UsePotion = (remote, ctx, heroIndex, equip_slot, templateID) =>
			{
				Hero hero = HeroOf(remote, "REQ_UsePotion");
				CItemInfo potion;
				if (hero == null)
					return Proxy.RES_UsePotion(remote, r, UseItemResult.UNKNOWN_ERROR, heroIndex, Empty(equip_slot), 0, 0, new List<CItemInfo>());
				if (!hero.ItemEquip.TryGetValue(equip_slot, out potion) || potion.m_templateID != templateID)
					return Proxy.RES_UsePotion(remote, r, UseItemResult.INVALID_ITEM, heroIndex, Empty(equip_slot), 0, 0, new List<CItemInfo>());
				if (potion.m_count <= 0)
					return Proxy.RES_UsePotion(remote, r, UseItemResult.NOT_ENOUGH_COUNT, heroIndex, potion, 0, 0, new List<CItemInfo>());
				potion.m_count--;
				CItemInfo left = potion;
				if (potion.m_count <= 0)
				{
					hero.ItemEquip.Remove(equip_slot);
					left = Empty(equip_slot);
				}
				// The row's main value heals HP or SP (the client adds it and caps it at the maximum).
				eOPTION_LIST heal = Tables.EnumOf(State.Tables.Row("Table_ITEM_INFO", templateID)?["main_Value_Type"], eOPTION_LIST.ability_hp);
				int amount = State.Tables.GetInt("Table_ITEM_INFO", templateID, "main_Value", 0);
				return Proxy.RES_UsePotion(remote, r, UseItemResult.OK, heroIndex, left, heal == eOPTION_LIST.heal_hp ? amount : 0, heal == eOPTION_LIST.heal_sp ? amount : 0, new List<CItemInfo>());
			};
		}
	}
}
