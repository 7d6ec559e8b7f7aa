// Game server stand-in: the Battle service's shop and mail answers (a purchase costs its price or is refused; real-money buys are never paid).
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
		/// Gives one reward (gold, cash, action points, an item or a card) and returns the reward
		/// list the client reads, its goods set to the hero's new totals.
		/// </summary>
		internal CRewardList Give(Hero hero, RewardRoute route, eREWARD_TYPE type, int codename, int count)
		{
			CRewardList list = Rewards(hero, route);
			CRewardData data = new CRewardData();
			data.m_reward_Type = type;
			data.m_reward_Codename_Index = codename;
			data.m_reward_Count = count;
			switch (type)
			{
				case eREWARD_TYPE.GOLD:
					hero.Gold += count;
					break;
				case eREWARD_TYPE.CASH:
					hero.Cash += count;
					break;
				case eREWARD_TYPE.ACTION_POINT:
					hero.ActionPoint += count;
					break;
				case eREWARD_TYPE.RANK_POINT:
					hero.PvPRankPoint += count;
					break;
				case eREWARD_TYPE.ITEM:
					if (IsCard(codename))
					{
						CCardInfo card = AddCard(hero, codename, 1);
						if (card != null)
							list.m_lstChangedCard.Add(card);
						else
							data.m_bSendMail = SendToMail(hero, type, codename, count);
					}
					else
					{
						CItemInfo item = AddItem(hero, codename, count);
						if (item != null)
							list.m_lstChangedItem.Add(item);
						else
							data.m_bSendMail = SendToMail(hero, type, codename, count);
					}
					break;
			}
			if (type != eREWARD_TYPE.NONE)
				list.m_lstReward.Add(data);
			list.m_currGold = hero.Gold;
			list.m_currCash = hero.Cash;
			list.m_currActionPoint = hero.ActionPoint;
			list.m_curr_pvp_rank_point = hero.PvPRankPoint;
			return list;
		}

		bool SendToMail(Hero hero, eREWARD_TYPE type, int codename, int count)
		{
			State.SendMail(hero, (int)type, codename, count, "Inventory full", string.Empty);
			return true;
		}

		bool IsCard(int templateID)
		{
			JObject row = State.Tables.Row("Table_ITEM_INFO", templateID);
			return row != null && Tables.EnumOf(row["main_Type"], eITEM_MAIN_TYPE.NONE) == eITEM_MAIN_TYPE.CARD;
		}

		/// <summary>
		/// The shop's products: Table_SHOP_INFO rows shown in the shop.
		/// </summary>
		internal List<CShopInfo> ShopList()
		{
			List<CShopInfo> list = new List<CShopInfo>();
			JObject rows = State.Tables.Get("Table_SHOP_INFO");
			if (rows == null)
				return list;
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				int index;
				if (!int.TryParse(pair.Key, out index))
					continue;
				JToken show = pair.Value["display_Show_Bool"];
				if (show != null && show.Type == JTokenType.Boolean && !show.Value<bool>())
					continue;
				CShopInfo info = new CShopInfo();
				info.m_templateID = index;
				info.m_productType = (int)Tables.EnumOf(pair.Value["product_Type"], ePRODUCT_TYPE.NONE);
				info.m_priceType = (int)Tables.EnumOf(pair.Value["price_Type"], ePRICE_TYPE.NONE);
				JToken price = pair.Value["price_Value"];
				info.m_priceValue = price == null ? 0 : (int)price.Value<double>();
				info.m_displayTap = (int)Tables.EnumOf(pair.Value["display_Tap"], eDISPLAY_TAP.NONE);
				info.m_displayNumber = State.Tables.GetInt("Table_SHOP_INFO", index, "display_Number", 0);
				info.m_productName = (string)pair.Value["product_Name_String"] ?? string.Empty;
				info.m_productDesc = (string)pair.Value["product_Desc_String"] ?? string.Empty;
				info.m_iconUrl = (string)pair.Value["icon_Url"] ?? string.Empty;
				info.m_androidMoneySign = string.Empty;
				list.Add(info);
			}
			return list;
		}

		CMailInfo MailInfo(Mail mail)
		{
			CMailInfo info = new CMailInfo();
			info.m_mailId = mail.ID;
			MailKind(mail, info);
			info.m_count = mail.Count;
			info.m_title = mail.Title;
			info.m_text = mail.Text;
			info.m_isNew = mail.IsNew ? 1 : 0;
			info.m_remainTime = 7 * 24 * 3600;
			return info;
		}

		/// <summary>
		/// Takes what a mail carries into the hero's goods and inventory; false when an item
		/// doesn't fit.
		/// </summary>
		bool Receive(Hero hero, Mail mail, CGetMailInfo got)
		{
			switch ((eREWARD_TYPE)mail.ItemType)
			{
				case eREWARD_TYPE.GOLD:
					hero.Gold += mail.Count;
					break;
				case eREWARD_TYPE.CASH:
					hero.Cash += mail.Count;
					break;
				case eREWARD_TYPE.ACTION_POINT:
					hero.ActionPoint += mail.Count;
					break;
				case eREWARD_TYPE.RANK_POINT:
					hero.PvPRankPoint += mail.Count;
					break;
				case eREWARD_TYPE.ITEM:
					if (IsCard((int)mail.Item))
					{
						CCardInfo card = AddCard(hero, (int)mail.Item, 1);
						if (card == null)
							return false;
						got.m_cardList.Add(card);
					}
					else
					{
						CItemInfo item = AddItem(hero, (int)mail.Item, mail.Count);
						if (item == null)
							return false;
						got.m_itemList.Add(item);
						// What the mail held (the client shows it), beside the slot it went to.
						CItemInfo held = new CItemInfo();
						held.m_templateID = (int)mail.Item;
						held.m_count = mail.Count;
						got.m_mailI_itemList.Add(held);
					}
					break;
			}
			hero.Mails.Remove(mail);
			return true;
		}

		static CGetMailInfo MailResult(Hero hero, CGetMailInfo got)
		{
			got.m_gold = hero.Gold;
			got.m_cash = hero.Cash;
			got.m_action_point = hero.ActionPoint;
			got.m_pvp_ranking_point = hero.PvPRankPoint;
			return got;
		}

		/// <summary>
		/// A shop purchase (on the Battle or the PvP link): gold and gem prices are taken, or the
		/// buy is refused for lack of them; a real-money product is never paid here (the store's
		/// stand-in answers unpaid). info gets what was given.
		/// </summary>
		internal ShopBuyResult Buy(Hero hero, long shopTemplateID, CShopBuyInfo info)
		{
			JObject row = State.Tables.Row("Table_SHOP_INFO", shopTemplateID);
			if (row == null)
				return ShopBuyResult.INVALID_SHOP_INDEX;
			ePRICE_TYPE priceType = Tables.EnumOf(row["price_Type"], ePRICE_TYPE.NONE);
			int price = row["price_Value"] == null ? 0 : (int)row["price_Value"].Value<double>();
			int dc = State.Tables.GetInt("Table_SHOP_INFO", shopTemplateID, "dc_Percent", 0);
			if (State.Tables.GetInt("Table_SHOP_INFO", shopTemplateID, "dc_Bool", 0) != 0 && dc > 0)
				price = price * (100 - dc) / 100;
			if (priceType == ePRICE_TYPE.MONEY)
				return ShopBuyResult.NOT_PAY;
			if ((priceType == ePRICE_TYPE.GOLD && hero.Gold < price) || (priceType == ePRICE_TYPE.CASH && hero.Cash < price))
				return ShopBuyResult.NOT_ENOUGH_PRICE;
			ePRODUCT_TYPE product = Tables.EnumOf(row["product_Type"], ePRODUCT_TYPE.NONE);
			int codename = Tables.CodeIndex(row["product_Codename"]);
			int count = Math.Max(1, State.Tables.GetInt("Table_SHOP_INFO", shopTemplateID, "product_Count", 1));
			eREWARD_TYPE rewardType = eREWARD_TYPE.ITEM;
			if (product == ePRODUCT_TYPE.POINT_ITEM)
			{
				// A point product (gold, gems, action points) names its kind by its shop tab.
				eDISPLAY_TAP tap = Tables.EnumOf(row["display_Tap"], eDISPLAY_TAP.NONE);
				rewardType = tap == eDISPLAY_TAP.GOLD ? eREWARD_TYPE.GOLD : tap == eDISPLAY_TAP.CASH ? eREWARD_TYPE.CASH : eREWARD_TYPE.ACTION_POINT;
				count = Math.Max(count, State.Tables.GetInt("Table_SHOP_INFO", shopTemplateID, "product_Value", count));
			}
			else if (codename == 0)
				return ShopBuyResult.INVALID_TABLE_DATA;
			bool pass = product == ePRODUCT_TYPE.PREMIUM || product == ePRODUCT_TYPE.DAILY_PACKAGE;
			if (rewardType == eREWARD_TYPE.ITEM && !pass && hero.NextFreeSlot(hero.ItemInventory, hero.ItemInventoryMax) < 0 && !IsCard(codename))
				return ShopBuyResult.INVALID_EQUIP_ITEM_DATA;
			if (priceType == ePRICE_TYPE.GOLD)
				hero.Gold -= price;
			else if (priceType == ePRICE_TYPE.CASH)
				hero.Cash -= price;
			if (product == ePRODUCT_TYPE.PACKAGE_ITEM)
				return BuyPackage(hero, shopTemplateID, row, codename, count, info);
			if (pass)
				return BuyPass(hero, shopTemplateID, product, codename, info);
			info.m_rewardList = Give(hero, RewardRoute.Shop, rewardType, codename, count);
			info.m_cardList = new List<CCardInfo>(info.m_rewardList.m_lstChangedCard);
			hero.BoughtShopItems.Add(shopTemplateID);
			return ShopBuyResult.OK;
		}

		void BindShopAndMail()
		{
			Stub.REQ_GetShopInfoList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetShopInfoList");
				if (hero == null)
					return Proxy.RES_GetShopInfoList(remote, r, accountIndex, ShopInfoListResult.INVALID_HERO_INDEX, new List<CShopInfo>());
				return Proxy.RES_GetShopInfoList(remote, r, accountIndex, ShopInfoListResult.OK, ShopList());
			};

			Stub.REQ_GetShopInfoByBilling = (remote, ctx, marketType) =>
			{
				Got(remote, "REQ_GetShopInfoByBilling");
				List<CShopInfo> list = ShopList().FindAll(s => s.m_priceType == (int)ePRICE_TYPE.MONEY);
				return Proxy.RES_GetShopInfoByBilling(remote, r, list);
			};

			Stub.REQ_BuyShopItem = (remote, ctx, accountIndex, heroIndex, shopTemplateID, marketType, marketOrderID, marketPackageName, marketProductID, marketPurchaseTime, marketPurchaseToken) =>
			{
				Hero hero = HeroOf(remote, "REQ_BuyShopItem");
				CShopBuyInfo info = new CShopBuyInfo();
				info.m_shopIndex = shopTemplateID;
				if (hero == null)
					return Proxy.RES_BuyShopItem(remote, r, accountIndex, heroIndex, ShopBuyResult.INVALID_ACCOUNT_INDEX, info);
				ShopBuyResult result = Buy(hero, shopTemplateID, info);
				return Proxy.RES_BuyShopItem(remote, r, accountIndex, heroIndex, result, Bought(hero, info));
			};

			Stub.REQ_GetMailList = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetMailList");
				List<CMailInfo> list = new List<CMailInfo>();
				if (hero == null)
					return Proxy.RES_GetMailList(remote, r, accountIndex, MailListResult.INVALID_HERO_INDEX, list);
				foreach (Mail mail in hero.Mails)
				{
					list.Add(MailInfo(mail));
					mail.IsNew = false;
				}
				return Proxy.RES_GetMailList(remote, r, accountIndex, MailListResult.OK, list);
			};

			Stub.REQ_GetMailItem = (remote, ctx, accountIndex, heroIndex, mailIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetMailItem");
				CGetMailInfo got = new CGetMailInfo();
				if (hero == null)
					return Proxy.RES_GetMailItem(remote, r, accountIndex, heroIndex, MailItemResult.INVALID_HERO_INDEX, got);
				Mail mail = hero.Mails.Find(m => m.ID == mailIndex);
				if (mail == null)
					return Proxy.RES_GetMailItem(remote, r, accountIndex, heroIndex, MailItemResult.INVALID_MAIL_ID, MailResult(hero, got));
				if (!Receive(hero, mail, got))
					return Proxy.RES_GetMailItem(remote, r, accountIndex, heroIndex, MailItemResult.INVENTORY_FULL, MailResult(hero, got));
				return Proxy.RES_GetMailItem(remote, r, accountIndex, heroIndex, MailItemResult.OK, MailResult(hero, got));
			};

			Stub.REQ_GetMailItemAll = (remote, ctx, accountIndex, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_GetMailItemAll");
				CGetMailInfo got = new CGetMailInfo();
				if (hero == null)
					return Proxy.RES_GetMailItemAll(remote, r, accountIndex, heroIndex, MailItemResult.INVALID_HERO_INDEX, got);
				bool full = false;
				foreach (Mail mail in hero.Mails.FindAll(IsGoodsMail))
					if (!Receive(hero, mail, got))
						full = true;
				return Proxy.RES_GetMailItemAll(remote, r, accountIndex, heroIndex, full ? MailItemResult.INVENTORY_FULL : MailItemResult.OK, MailResult(hero, got));
			};
		}

		internal static CShopBuyInfo Bought(Hero hero, CShopBuyInfo info)
		{
			info.m_gold = hero.Gold;
			info.m_cash = hero.Cash;
			info.m_action_point = hero.ActionPoint;
			return info;
		}
	}
}
