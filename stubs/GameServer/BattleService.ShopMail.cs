// Game server stand-in: the Battle service's package purchases (sent to the mailbox) and mails in the client's terms (ePRODUCT_TYPE).
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// Mails that "receive all" takes: the goods (the client's goods tab offers it and takes
		/// only their totals); items and cards are taken one by one.
		/// </summary>
		static bool IsGoodsMail(Mail mail)
		{
			return mail.ItemType != (int)eREWARD_TYPE.ITEM;
		}

		/// <summary>
		/// A package product goes to the mailbox (the client's purchase effect says so for
		/// packages): one mail with what it holds, titled with the product's name.
		/// </summary>
		ShopBuyResult BuyPackage(Hero hero, long shopTemplateID, JObject row, int codename, int count, CShopBuyInfo info)
		{
			State.SendMail(hero, (int)eREWARD_TYPE.ITEM, codename, count, (string)row["product_Name_String"] ?? string.Empty, "Shop purchase");
			info.m_rewardList = Rewards(hero, RewardRoute.Shop);
			CRewardData data = new CRewardData();
			data.m_reward_Type = eREWARD_TYPE.ITEM;
			data.m_reward_Codename_Index = codename;
			data.m_reward_Count = count;
			data.m_bSendMail = true;
			info.m_rewardList.m_lstReward.Add(data);
			info.m_cardList = new List<CCardInfo>();
			hero.BoughtShopItems.Add(shopTemplateID);
			return ShopBuyResult.OK;
		}

		/// <summary>
		/// A mail's kind as the client reads it (ePRODUCT_TYPE): goods are a POINT_ITEM whose item
		/// is the Table_ITEM_POINT row of that point type, items and cards an EQUIP_ITEM with their
		/// template.
		/// </summary>
		void MailKind(Mail mail, CMailInfo info)
		{
			ePOINT_TYPE point = ePOINT_TYPE.NONE;
			switch ((eREWARD_TYPE)mail.ItemType)
			{
				case eREWARD_TYPE.GOLD: point = ePOINT_TYPE.GOLD; break;
				case eREWARD_TYPE.CASH: point = ePOINT_TYPE.CASH; break;
				case eREWARD_TYPE.ACTION_POINT: point = ePOINT_TYPE.ACTION_POINT; break;
				case eREWARD_TYPE.RANK_POINT: point = ePOINT_TYPE.PVP_RP; break;
			}
			if (point == ePOINT_TYPE.NONE)
			{
				info.m_itemType = (int)ePRODUCT_TYPE.EQUIP_ITEM;
				info.m_item = mail.Item;
				return;
			}
			info.m_itemType = (int)ePRODUCT_TYPE.POINT_ITEM;
			info.m_item = 0;
			JObject rows = State.Tables.Get("Table_ITEM_POINT");
			if (rows == null)
				return;
			// the row of one unit: the client shows the mail's count times the row's point_Value
			foreach (KeyValuePair<string, JToken> pair in rows)
			{
				long index;
				if (long.TryParse(pair.Key, out index) && Tables.EnumOf(pair.Value["point_Type"], ePOINT_TYPE.NONE) == point
					&& (info.m_item == 0 || (int?)pair.Value["point_Value"] == 1))
					info.m_item = index;
			}
		}
		/// <summary>
		/// The card slots a new item opens: its row's card_Slot names a Table_ITEM_CARD_SLOT_ENCHANT
		/// row whose item_Card_Slot_Rate gives the odds of 0, 1, 2... slots; the stand-in rolls no
		/// dice and takes the likeliest count.
		/// </summary>
		int CardSlotCount(int templateID)
		{
			JObject row = State.Tables.Row("Table_ITEM_INFO", templateID);
			JObject slots = row == null ? null : State.Tables.Row("Table_ITEM_CARD_SLOT_ENCHANT", Tables.CodeIndex(row["card_Slot"]));
			JArray rates = slots == null ? null : slots["item_Card_Slot_Rate"] as JArray;
			int best = 0;
			for (int i = 1; rates != null && i < rates.Count; i++)
				if ((int)rates[i] > (int)rates[best])
					best = i;
			return best;
		}
	}
}
