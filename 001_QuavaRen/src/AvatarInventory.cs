/*
 * Keeps the client-side copy of one avatar's items and cards, each split into an inventory list
 * and a storage list, along with per-type slot counts and slot limits. Full lists arrive through
 * the Set…List methods. Later server change lists, moves and rewards are merged in by each entry's
 * m_index, and a template ID of zero or less means "remove". Item and card entries carry an IsNew
 * flag that drives the new-item notice until CheckOutAll… clears it. Get…List sorts the stored
 * list in place, so the …BySortIndex lookups read positions from the most recent sort.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using QuavaRen;
using UnityDebug = Debug;


/// <summary>
/// 아바타 데이터 정리 객체
/// </summary>
[Serializable]
public class AvatarInventory : PlayerInventory
{
	/// <summary>
	/// Entries are matched by ItemInfo.m_index or CardInfo.m_index, not by list position; lookups
	/// skip null slots.
	/// </summary>
	List<ItemUnit> ItemInvenList;
	List<ItemUnit> ItemStorageList;
	List<ItemCard> CardInvenList;
	List<ItemCard> CardStorageList;

	/// <summary>
	/// Current slot count per inventory type, written by SetInvenCount; a type that was never set
	/// reads as 0 through GetInvenCount.
	/// </summary>
	Dictionary<eINVENTORY, int> InvenCntDict;
	/// <summary>
	/// Upper limit the slot count may be extended to, per type; unset types read as 0.
	/// </summary>
	Dictionary<eINVENTORY, int> InvenMaxCntDict;

	#region Card

	/// <summary>
	/// Replaces the whole card inventory from a server list and works out which cards to flag as
	/// new. A card counts as new if it is absent from the current list or is still flagged new
	/// there. With current {5 seen, 7 new} and incoming {5, 7, 9}, cards 7 and 9 end up flagged. On
	/// the first load CardInvenList is null, so no card is flagged.
	/// </summary>
	public void SetCardInvenList(List<CCardInfo> list)
	{
		if (list == null)
			return;
		var oldList = new List<CCardInfo>(); //신규정보를 업데이트 시키지 않기 위한 리스트
		if (CardInvenList != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				CCardInfo card = list[i];
				if (card == null || card.m_templateID <= 0)
					continue;
				if (CardInvenList.Exists(m => m != null && m.CardInfo != null && !m.IsNew && m.CardInfo.m_index == list[i].m_index))
					continue;
				oldList.Add(list[i]);
			}
		}
		
		// Rebuilt from scratch; entries with a template ID of zero or less are empty slots and are
		// dropped.
		CardInvenList = new List<ItemCard>();
		for (int i = 0; i < list.Count; i++)
		{
			CCardInfo card = list[i];
			if (card.m_templateID <= 0)
				continue;
			var add = new ItemCard(list[i]);
			if (oldList.Contains(list[i]))
				add.IsNew = true;
			CardInvenList.Add(add);
		}
	}

	public void SetCardStorageList(List<CCardInfo> list)
	{
		if (list == null)
			return;

		// Storage cards are rebuilt without any IsNew tracking.
		CardStorageList = new List<ItemCard>();
		for (int i = 0; i < list.Count; i++)
		{
			CCardInfo card = list[i];
			if (card.m_templateID <= 0)
				continue;
			CardStorageList.Add(new ItemCard(list[i]));
		}
	}

	public List<ItemCard> GetCardList(eINVENTORY type, InvenCardListPanel.TapState tap)
	{
		if (type != eINVENTORY.INVEN_CARD
		    && type != eINVENTORY.STORAGE_CARD)
			return new List<ItemCard>();

		List<ItemCard> res;
		// Returns the stored list itself rather than a copy, so callers and the sort share the
		// same instance.
		res = (type == eINVENTORY.INVEN_CARD) ? CardInvenList : CardStorageList;

		//정렬
		var descend = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderCard ? 1 : -1;
		// Sorts in place; descend is 1 or -1 from the local setting and is handed to the comparer
		// as the direction sign.
		res.Sort(new InvenCardComparer(tap, descend));

		return res;
	}

	public ItemCard GetInvenCard(int index)
	{
		if (CardInvenList == null)
			return null;

		for (int i = 0; i < CardInvenList.Count; i++)
		{
			if (CardInvenList[i] == null) continue;
			if (CardInvenList[i].CardInfo.m_index == index)
				return CardInvenList[i];
		}
		return null;
	}

	/// <summary>
	/// Position refers to the order left by the last GetCardList sort, not to the card's m_index.
	/// </summary>
	public ItemCard GetInvenCardBySortIndex(int sortIndex)
	{
		if (GameUtility.OutOfRange(sortIndex, CardInvenList))
			return null;
		return CardInvenList[sortIndex];
	}

	/// <summary>
	/// Replaces every matching card with a fresh ItemCard, which drops its IsNew flag; nothing is
	/// added when there is no match.
	/// </summary>
	public void UpdateInvenCard(int index, CCardInfo cardInfo)
	{
		if (CardInvenList == null)
			return;

		for (int i = 0; i < CardInvenList.Count; i++)
		{
			if (CardInvenList[i] == null) continue;
			if (CardInvenList[i].CardInfo.m_index == index)
			{
				CardInvenList[i] = new ItemCard(cardInfo);
			}
		}
	}

	/// <summary>
	/// Upsert by m_index that keeps the old IsNew flag. A second match means duplicate indices and
	/// is logged, but it is still overwritten. With no match the card is appended through
	/// AddInvenCard and is therefore flagged new.
	/// </summary>
	public void SetInvenCard(int index, CCardInfo cardInfo)
	{
		if (CardInvenList == null)
			return;

		bool newCard = false;
		for (int i = 0; i < CardInvenList.Count; i++)
		{
			if (CardInvenList[i] == null) continue;
			if (CardInvenList[i].CardInfo.m_index == index)
			{
				if (newCard)
					Debug.LogError("Already Set InvenCard!! index : " + index);
				bool isNew = CardInvenList[i].IsNew;
				CardInvenList[i] = new ItemCard(cardInfo);
				CardInvenList[i].IsNew = isNew;
				newCard = true;
			}
		}
		if (!newCard)
			AddInvenCard(eINVENTORY.INVEN_CARD, cardInfo);
	}

	public ItemCard GetStorageCard(int index)
	{
		if (CardStorageList == null)
			return null;

		for (int i = 0; i < CardStorageList.Count; i++)
		{
			if (CardStorageList[i] == null) continue;
			if (CardStorageList[i].CardInfo.m_index == index)
				return CardStorageList[i];
		}
		return null;
	}

	public ItemCard GetStorageCardBySortIndex(int sortIndex)
	{
		if (GameUtility.OutOfRange(sortIndex, CardStorageList))
			return null;
		return CardStorageList[sortIndex];
	}

	public void UpdateStorageCard(int index, CCardInfo cardInfo)
	{
		if (CardStorageList == null)
			return;

		for (int i = 0; i < CardStorageList.Count; i++)
		{
			if (CardStorageList[i] == null) continue;
			if (CardStorageList[i].CardInfo.m_index == index)
			{
				CardStorageList[i] = new ItemCard(cardInfo);
			}
		}
	}

	/// <summary>
	/// Cards appended to the inventory are always flagged new, while storage cards are not; any
	/// other type is ignored. A null list is created on demand.
	/// </summary>
	public void AddInvenCard(eINVENTORY type, CCardInfo card)
	{
		if (type == eINVENTORY.INVEN_CARD)
		{
			if (CardInvenList == null)
				CardInvenList = new List<ItemCard>();
			var newItem = new ItemCard(card);
			newItem.IsNew = true;

			CardInvenList.Add(newItem);

		}
		else if (type == eINVENTORY.STORAGE_CARD)
		{
			if (CardStorageList == null)
				CardStorageList = new List<ItemCard>();
			CardStorageList.Add(new ItemCard(card));
		}
	}

	/// <summary>
	/// Wraps every card as a new entry for the caller. Only cards with m_index &gt;= 0 are also
	/// stored, each as a separate ItemCard built from the same CardInfo, so the returned objects
	/// are not the ones held in the list.
	/// </summary>
	public List<ItemCard> AddInvenCardList(eINVENTORY type, List<CCardInfo> cardList)
	{
		var res = new List<ItemCard>();
		for (int i = 0; i < cardList.Count; i++)
		{
			var newItem = new ItemCard(cardList[i]);
			newItem.IsNew = true;

			res.Add(newItem);

			if (cardList[i].m_index >= 0)
				AddInvenCard(type, newItem.CardInfo);
		}
		return res;
	}


	/// <summary>
	/// Same upsert as SetInvenCard, but for storage and without keeping IsNew.
	/// </summary>
	public void SetStorageCard(int index, CCardInfo cardInfo)
	{
		if (CardStorageList == null)
			return;

		bool newCard = false;
		for (int i = 0; i < CardStorageList.Count; i++)
		{
			if (CardStorageList[i] == null) continue;
			if (CardStorageList[i].CardInfo.m_index == index)
			{
				if (newCard)
					Debug.LogError("Already Set StorageCard!! index : " + index);
				CardStorageList[i] = new ItemCard(cardInfo);
				newCard = true;
			}
		}
		if (!newCard)
			AddInvenCard(eINVENTORY.STORAGE_CARD, cardInfo);
	}


	public void ClearInvenList()
	{
		ItemInvenList.Clear();
	}

	public void ClearCardList()
	{
		CardInvenList.Clear();
	}

	/// <summary>
	/// Applies a server change list. A template ID of zero or less removes the card by m_index;
	/// anything else goes through the Set… upsert for the given type.
	/// </summary>
	public void UpdateCardChangeList(eINVENTORY type, List<CCardInfo> changeList)
	{
		if (changeList == null)
			return;

		for (int i = 0; i < changeList.Count; ++i)
		{
			if (changeList[i] == null)
				continue;

			if (changeList[i].m_templateID <= 0)
			{
				RemoveInvenItem(type, changeList[i].m_index);
			}
			else
			{
				if (type == eINVENTORY.INVEN_CARD)
					SetInvenCard(changeList[i].m_index, changeList[i]);
				else if (type == eINVENTORY.STORAGE_CARD)
					SetStorageCard(changeList[i].m_index, changeList[i]);
			}
		}
	}


	/// <summary>
	/// Stops at the first flagged entry; only inventory cards are checked, not storage.
	/// </summary>
	public bool ContainNewNotiInvenCard()
	{
		if (CardInvenList != null)
		{
			for (int i = 0; i < CardInvenList.Count; i++)
			{
				if (CardInvenList[i] != null)
					if (CardInvenList[i].IsNew)
						return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Clears the flag in both the inventory and the storage list.
	/// </summary>
	public void CheckOutAllNewNotiCard()
	{
		if (CardInvenList != null)
		{
			for (int i = 0; i < CardInvenList.Count; i++)
			{
				if (CardInvenList[i] != null)
					CardInvenList[i].IsNew = false;
			}
		}
		if (CardStorageList != null)
		{
			for (int i = 0; i < CardStorageList.Count; i++)
			{
				if (CardStorageList[i] != null)
					CardStorageList[i].IsNew = false;
			}
		}
	}

	/// <summary>
	/// Applies one moved card to the list named by type. The CardInventory value is cast straight
	/// to eINVENTORY. A value that lands on STORAGE_ITEM is routed to the equip card slot keyed by
	/// m_index, and a template ID of zero or less clears that slot.
	/// </summary>
	public void MoveCard(CardInventory type, CCardInfo cardInfo)
	{
		eINVENTORY invenType = (eINVENTORY)type;

		//장착의 경우 장착정보 갱신 후 리턴
		if (invenType == eINVENTORY.STORAGE_ITEM)
		{
			if (cardInfo.m_templateID <= 0)
				SetEquipCard(cardInfo.m_index, null);
			else
				SetEquipCard(cardInfo.m_index, cardInfo);
			return;
		}

		List<ItemCard> cardList = null;
		switch (invenType)
		{
			case eINVENTORY.INVEN_CARD:
				cardList = CardInvenList;
				break;
			case eINVENTORY.STORAGE_CARD:
				cardList = CardStorageList;
				break;
		}

		// Types other than the two card lists, or a list never loaded, leave the inventory
		// unchanged.
		if (cardList == null)
			return;

		//삭제의 경우
		if (cardInfo.m_templateID <= 0)
		{
			for (int i = 0; i < cardList.Count; ++i)
			{
				if (cardList[i].CardInfo.m_index == cardInfo.m_index)
				{
					cardList.Remove(cardList[i]);
					return;
				}
			}
			//혹시라도 해당 아이템이 없으면 탈출
		}
		//삽입의 경우
		else
		{
			//이미 있으면 갱신
			for (int i = 0; i < cardList.Count; ++i)
			{
				if (cardList[i].CardInfo.m_index == cardInfo.m_index)
				{
					cardList[i] = new ItemCard(cardInfo);
					return;
				}
			}
			//없으면 삽입
			cardList.Add(new ItemCard(cardInfo));
		}
	}
	#endregion

    #region

	/// <summary>
	/// True while slots exceed held entries, e.g. 50 slots and 48 items leaves room.
	/// </summary>
	public bool IsRemainEmptySpace(eINVENTORY type)
	{
		return GetInvenCount(type) > GetInvenItemCount(type);
	}

	/// <summary>
	/// Stores the slot count and its limit together, creating either dictionary on first use.
	/// </summary>
	public void SetInvenCount(eINVENTORY type, int count, int maxCount)
	{
		if (InvenCntDict == null)
			InvenCntDict = new Dictionary<eINVENTORY, int>();

		if (InvenCntDict.ContainsKey(type))
			InvenCntDict[type] = count;
		else
			InvenCntDict.Add(type, count);

		if (InvenMaxCntDict == null)
			InvenMaxCntDict = new Dictionary<eINVENTORY, int>();

		if (InvenMaxCntDict.ContainsKey(type))
			InvenMaxCntDict[type] = maxCount;
		else
			InvenMaxCntDict.Add(type, maxCount);
	}

	/// <summary>
	/// 인벤토리 아이템 수
	/// </summary>
	public int GetInvenItemCount(eINVENTORY type)
	{
		switch (type)
		{
			case eINVENTORY.INVEN_ITEM:		return (ItemInvenList != null) ? ItemInvenList.Count : 0;
			case eINVENTORY.STORAGE_ITEM:	return (ItemStorageList != null) ? ItemStorageList.Count : 0;
			case eINVENTORY.INVEN_CARD:		return (CardInvenList != null) ? CardInvenList.Count : 0;
			case eINVENTORY.STORAGE_CARD:	return (CardStorageList != null) ? CardStorageList.Count : 0;
		}

		return 0;
	}

	public int GetInvenCount(eINVENTORY type)
	{
		if (InvenCntDict == null)
			return 0;
		if (!InvenCntDict.ContainsKey(type))
			return 0;
		return InvenCntDict[type];
	}

	/// <summary>
	/// Free slots; with 50 slots and 48 items this returns 2. It goes negative if more entries are
	/// held than slots.
	/// </summary>
	public int GetRemInvenCount(eINVENTORY type)
	{
		return GetInvenCount(type) - GetInvenItemCount(type);
	}

	public int GetInvenMaxCount(eINVENTORY type)
	{
		if (InvenMaxCntDict == null)
			return 0;

		if (!InvenMaxCntDict.ContainsKey(type))
			return 0;

		return InvenMaxCntDict[type];
	}

	/// <summary>
	/// Extension is possible only while the current count is below the stored limit; a type without
	/// stored counts compares 0 &lt; 0 and returns false.
	/// </summary>
	public bool CanExtendInven(eINVENTORY type)
	{
		return GetInvenCount(type) < GetInvenMaxCount(type);
	}

	public int CanExtendCount(eINVENTORY type)
	{
		return Mathf.Max(GetInvenMaxCount(type) - GetInvenCount(type));
	}

	/// <summary>
	/// Removes the first entry whose m_index matches, from the list chosen by type; other types are
	/// ignored.
	/// </summary>
	public void RemoveInvenItem(eINVENTORY type, int index)
	{
		//아이템 인벤
		if (type == eINVENTORY.INVEN_ITEM || type == eINVENTORY.STORAGE_ITEM)
		{
			var itemList = (type == eINVENTORY.INVEN_ITEM) ? ItemInvenList : ItemStorageList;

			for (int i = 0; i < itemList.Count; i++)
			{
				if (itemList[i].ItemInfo.m_index == index)
				{
					itemList.Remove(itemList[i]);
					return;
				}
			}
		}
		else if (type == eINVENTORY.INVEN_CARD || type == eINVENTORY.STORAGE_CARD)
		{
			var cardList = (type == eINVENTORY.INVEN_CARD) ? CardInvenList : CardStorageList;
			for (int i = 0; i < cardList.Count; i++)
			{
				if (cardList[i].CardInfo.m_index == index)
				{
					cardList.Remove(cardList[i]);
					return;
				}
			}
		}
	}

	/// <summary>
	/// 인벤토리 여유량 확인
	/// </summary>
	public bool IsInvenFull()
	{
		// Checks only the inventory lists, not storage.
		return IsItemFull() || IsCardFull();
	}

	public bool IsItemFull()
	{
		// Full when OutOfRange reports the held item count against the slot count.
		return GameUtility.OutOfRange(GetInvenItemCount(eINVENTORY.INVEN_ITEM), GetInvenCount(eINVENTORY.INVEN_ITEM));
	}

	public bool IsCardFull()
	{
		return GameUtility.OutOfRange(GetInvenItemCount(eINVENTORY.INVEN_CARD), GetInvenCount(eINVENTORY.INVEN_CARD));
	}

	public bool IsExtractionFull()
	{
		// Same check as IsItemFull, but against a slot count lowered by 2.
		return GameUtility.OutOfRange(GetInvenItemCount(eINVENTORY.INVEN_ITEM), GetInvenCount(eINVENTORY.INVEN_ITEM) - 2);
	}

	#endregion

	/// <summary>
	/// 수령한 리워드 인벤에 적용
	/// </summary>
	/// <param name="reward"></param>
	public void SetInvenByRewardList(CRewardList reward)
	{
		// Does nothing when the reward is null or OutOfRange reports its reward list as empty,
		// even if other fields in it changed.
		if (reward == null || GameUtility.OutOfRange(0, reward.m_lstReward))
			return;

		// Currency, action point and PvP values are the server's current totals, not deltas, so
		// they overwrite the stored values.
		Singleton<VData>.Instance.UserData.setGold(reward.m_currGold);
		Singleton<VData>.Instance.UserData.setGem(reward.m_currCash);
		Singleton<VData>.Instance.Player.SetActionPointData(reward.m_currActionPoint, Singleton<VData>.Instance.Player.actionPointChargeSec, false);
		Singleton<VData>.Instance.Player.SetPvPRankPoint(reward.m_curr_pvp_rank_point);
		UpdateItemChangeList(eINVENTORY.INVEN_ITEM, reward.m_lstChangedItem);
		UpdateCardChangeList(eINVENTORY.INVEN_CARD, reward.m_lstChangedCard);

		// Equipped potions carry their equip slot in m_index, cast to eEQUIP_SLOT.
		if (!GameUtility.OutOfRange(0, reward.m_equipPotion))
		{
			for (int i = 0; i < reward.m_equipPotion.Count; ++i)
			{
				if (reward.m_equipPotion[i] != null)
					SetEquipItem((eEQUIP_SLOT)reward.m_equipPotion[i].m_index, reward.m_equipPotion[i]);
			}
		}

		// Sent last, so the goods display refreshes after every value above has been written.
		UIStateManager.SendEventMessage("UpdateGoodsText");
	}

	/// <summary>
	/// 받은 보상이 가챠일 경우 실제차감 아이템을 계산
	/// </summary>
	/// <param name="packedList"></param>
	/// <returns></returns>
	public static CRewardList GetUnpackedGachaReward(CRewardList packedList)
	{
		// Flattens every reward into its leaf rewards and writes the flat list back into the same
		// object, which is also the one returned. With A containing [B, C] and C containing [D],
		// the list becomes [B, D].
		if (!GameUtility.OutOfRange(0, packedList.m_lstReward))
		{
			//보상 리스트를 돌면서
			List<CRewardData> flatList = null;
			for (int i = 0; i < packedList.m_lstReward.Count; i++)
			{
				//보상을 꺼낸다
				var reward = packedList.m_lstReward[i];
				if (reward == null)
					continue;

				var tempList = GetUnpackedGachaRewardList(reward);

				//보상 리스트가 있으면
				if (!GameUtility.OutOfRange(0, tempList))
				{
					if (flatList == null)
						flatList = new List<CRewardData>();
					flatList.AddRange(tempList);
				}
			}

			//보상처리 리스트에 반영
			if (!GameUtility.OutOfRange(0, flatList))
				packedList.m_lstReward = flatList;
		}
		return packedList;
	}

	//가챠 패킷을 풀어서 리스트로 만들어 준다
	private static List<CRewardData> GetUnpackedGachaRewardList(CRewardData gachaData)
	{
		// Recursive walk: a reward with no m_gacha children is a leaf and returns itself. A
		// container returns only its children's leaves and returns null when none are found.
		if (gachaData == null)
			return null;

		List<CRewardData> resultList = null;

		//가챠 컨테이너가 없으면 자기 자신만 넣는다
		if (GameUtility.OutOfRange(0, gachaData.m_gacha))
		{
			resultList = new List<CRewardData>();
			resultList.Add(gachaData);
		}
		//가챠 컨테이너가 있으면 넣지 않고 하위 가챠 컨테이너를 살펴본다
		else
		{
			for (int i = 0; i < gachaData.m_gacha.Count; i++)
			{
				if (gachaData.m_gacha[i] != null)
				{
					var subList = GetUnpackedGachaRewardList(gachaData.m_gacha[i]);
					if (!GameUtility.OutOfRange(0, subList))
					{
						if (resultList == null)
							resultList = new List<CRewardData>();
						//하위 보상을 리스트에 더한다
						resultList.AddRange(subList);
					}
				}
			}
		}
		return resultList;
	}

	/// <summary>
	/// The lists and dictionaries are new instances, so adding or removing on the copy leaves this
	/// object's collections alone. Their elements are the same ItemUnit and ItemCard references, so
	/// changing an entry's IsNew shows through in both.
	/// </summary>
	public AvatarInventory DeepCopy()
	{
		AvatarInventory dst = (AvatarInventory)this.MemberwiseClone();
		dst.ItemInvenList = new List<ItemUnit>(ItemInvenList);
		dst.ItemStorageList = (ItemStorageList != null) ? new List<ItemUnit>(ItemStorageList) : null;
		dst.CardInvenList = new List<ItemCard>(CardInvenList);
		dst.CardStorageList = new List<ItemCard>(CardStorageList);
		dst.InvenCntDict = new Dictionary<eINVENTORY, int>(InvenCntDict);
		dst.InvenMaxCntDict = new Dictionary<eINVENTORY, int>(InvenMaxCntDict);
		return dst;
	}

    #region Item 

	/// <summary>
	/// Item version of SetCardInvenList. Items absent from the current list, or still flagged new
	/// there, are flagged new again, and the first load flags nothing.
	/// </summary>
	public void SetItemInvenList(List<CItemInfo> list)
	{
		if (list == null)
			return;
		var oldList = new List<CItemInfo>(); //신규정보를 업데이트 시키지 않기 위한 리스트
		if (ItemInvenList != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				var item = list[i];
				if (item == null || item.m_templateID <= 0)
					continue;
				if (ItemInvenList.Exists(m => m != null && m.ItemInfo != null && !m.IsNew && m.ItemInfo.m_index == list[i].m_index))
					continue;
				oldList.Add(list[i]);
			}
		}
		
		ItemInvenList = new List<ItemUnit>();
		for (int i = 0; i < list.Count; i++)
		{
			CItemInfo item = list[i];
			if (item.m_templateID <= 0)
				continue;
			var add = new ItemUnit(list[i]);
			if (oldList.Contains(list[i]))
				add.IsNew = true;
			ItemInvenList.Add(add);
		}
	}

	public void SetItemStorageList(List<CItemInfo> list)
	{
		if (list == null)
			return;

		ItemStorageList = new List<ItemUnit>();
		for (int i = 0; i < list.Count; i++)
		{
			CItemInfo item = list[i];
			if (item.m_templateID <= 0)
				continue;
			ItemStorageList.Add(new ItemUnit(list[i]));
		}
	}

	/// <summary>
	/// Sorts the stored list in place with the player's class, the tab and the direction sign, then
	/// returns that same list.
	/// </summary>
	public List<ItemUnit> GetItemList(eINVENTORY type, InvenItemListPanel.TapState tap)
	{
		if (type != eINVENTORY.INVEN_ITEM
		&& type != eINVENTORY.STORAGE_ITEM)
			return new List<ItemUnit>();

		List<ItemUnit> res;
		res = (type == eINVENTORY.INVEN_ITEM) ? ItemInvenList : ItemStorageList;

		//정렬
		var descend = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsDescendOrderItem ? 1 : -1;
		res.Sort(new InvenItemComparer(Singleton<VData>.Instance.Player.pClass, tap, descend));

		return res;
	}

	/// <summary>
	/// 인벤 아이템 획득
	/// </summary>
	public ItemUnit GetInvenItem(int index)
	{
		if (ItemInvenList == null)
			return null;

		for (int i = 0; i < ItemInvenList.Count; i++)
		{
			if (ItemInvenList[i] == null)
				continue;
			if (ItemInvenList[i].ItemInfo.m_index == index)
				return ItemInvenList[i];
		}

		return null;
	}

	/// <summary>
	/// Index is a position from the last GetItemList sort.
	/// </summary>
	public ItemUnit GetInvenItemBySortIndex(int sortIndex)
	{
		if (GameUtility.OutOfRange(sortIndex, ItemInvenList))
			return null;
		return ItemInvenList[sortIndex];
	}

	/// <summary>
	/// Replaces matches with fresh ItemUnits, which drops IsNew; an unknown index is ignored rather
	/// than added.
	/// </summary>
	public void UpdateInvenItem(int index, CItemInfo itemInfo)
	{
		if (ItemInvenList == null)
			return;

		//해당 아이템을 업데이트
		for (int i = 0; i < ItemInvenList.Count; i++)
		{
			if (ItemInvenList[i] == null)
				continue;
			if (ItemInvenList[i].ItemInfo.m_index == index)
			{
				ItemInvenList[i] = new ItemUnit(itemInfo);
			}
		}
	}

	/// <summary>
	/// Upsert that keeps IsNew on replace, logs duplicate indices, and appends as a new item when
	/// absent.
	/// </summary>
	public void SetInvenItem(int index, CItemInfo itemInfo)
	{
		if (ItemInvenList == null)
			return;

		bool newItem = false;
		for (int i = 0; i < ItemInvenList.Count; i++)
		{
			if (ItemInvenList[i] == null)
				continue;
			if (ItemInvenList[i].ItemInfo.m_index == index)
			{
				if (newItem)
					Debug.LogError("Already Set InvenItem!! index : " + index);
				bool isNew = ItemInvenList[i].IsNew;
				ItemInvenList[i] = new ItemUnit(itemInfo);
				ItemInvenList[i].IsNew = isNew;
				newItem = true;
			}
		}
		if (!newItem)
			AddInvenItem(eINVENTORY.INVEN_ITEM, itemInfo);
	}

	public ItemUnit GetStorageItem(int index)
	{
		if (ItemStorageList == null)
			return null;

		for (int i = 0; i < ItemStorageList.Count; i++)
		{
			if (ItemStorageList[i] == null)
				continue;
			if (ItemStorageList[i].ItemInfo.m_index == index)
				return ItemStorageList[i];
		}

		return null;
	}

	public ItemUnit GetStorageItemBySortIndex(int sortIndex)
	{
		if (GameUtility.OutOfRange(sortIndex, ItemStorageList))
			return null;
		return ItemStorageList[sortIndex];
	}

	public void UpdateStorageItem(int index, CItemInfo itemInfo)
	{
		if (ItemStorageList == null)
			return;

		for (int i = 0; i < ItemStorageList.Count; i++)
		{
			if (ItemStorageList[i] == null)
				continue;
			if (ItemStorageList[i].ItemInfo.m_index == index)
			{
				ItemStorageList[i] = new ItemUnit(itemInfo);
			}
		}
	}

	/// <summary>
	/// Storage upsert; replaced entries lose IsNew and appended ones are not flagged.
	/// </summary>
	public void SetStorageItem(int index, CItemInfo itemInfo)
	{
		if (ItemStorageList == null)
			return;

		bool newItem = false;
		for (int i = 0; i < ItemStorageList.Count; i++)
		{
			if (ItemStorageList[i] == null)
				continue;
			if (ItemStorageList[i].ItemInfo.m_index == index)
			{
				if (newItem)
					Debug.LogError("Already Set StorageItem!! index : " + index);
				ItemStorageList[i] = new ItemUnit(itemInfo);
				newItem = true;
			}
		}
		if (!newItem)
			AddInvenItem(eINVENTORY.STORAGE_ITEM, itemInfo);
	}

	/// <summary>
	/// 변경된 아이템 리스트 처리 메서드
	/// </summary>
	/// <param name="changeList"></param>
	public void UpdateItemChangeList(eINVENTORY type, List<CItemInfo> changeList)
	{
		if (changeList == null)
			return;

		for (int i = 0; i < changeList.Count; ++i)
		{
			if (changeList[i] == null)
				continue;

			//0 이하 일때는 아이템이 삭제처리
			if (changeList[i].m_templateID <= 0)
			{
				RemoveInvenItem(type, changeList[i].m_index);
				continue;
			}
			if (type == eINVENTORY.INVEN_ITEM)
				SetInvenItem(changeList[i].m_index, changeList[i]);
			else if (type == eINVENTORY.STORAGE_ITEM)
				SetStorageItem(changeList[i].m_index, changeList[i]);
		}
	}

	/// <summary>
	/// 여러개의 아이템을 한번에 획득
	/// </summary>
	public List<ItemUnit> AddInvenItemList(eINVENTORY type, List<CItemInfo> itemList)
	{
		var res = new List<ItemUnit>();
		for (int i = 0; i < itemList.Count; i++)
		{
			var newItem = new ItemUnit(itemList[i]);
			newItem.IsNew = true;

			res.Add(newItem);

			//0 이상일때는 데이터에 더한다
			if (itemList[i].m_index >= 0)
				AddInvenItem(type, newItem.ItemInfo);
		}

		return res;
	}

	/// <summary>
	/// 인벤토리에 아이템 추가
	/// </summary>
	public void AddInvenItem(eINVENTORY type, CItemInfo item)
	{
		if (type == eINVENTORY.INVEN_ITEM)
		{
			if (ItemInvenList == null)
				ItemInvenList = new List<ItemUnit>();
			var newItem = new ItemUnit(item);
			newItem.IsNew = true;

			ItemInvenList.Add(newItem);

		}
		else if (type == eINVENTORY.STORAGE_ITEM)
		{
			if (ItemStorageList == null)
				ItemStorageList = new List<ItemUnit>();
			ItemStorageList.Add(new ItemUnit(item));
		}
	}

	/// <summary>
	/// 인벤 새 아이템에 대한 노티 체크
	/// </summary>
	public bool ContainNewNotiInvenItem()
	{
		if (ItemInvenList != null)
		{
			for (int i = 0; i < ItemInvenList.Count; i++)
			{
				if (ItemInvenList[i] != null)
					if (ItemInvenList[i].IsNew)
						return true;
			}
		}

		return false;
	}

	public void CheckOutAllNewNotiItem()
	{
		if (ItemInvenList != null)
		{
			for (int i = 0; i < ItemInvenList.Count; i++)
			{
				if (ItemInvenList[i] != null)
					ItemInvenList[i].IsNew = false;
			}
		}

		if (ItemStorageList != null)
		{
			for (int i = 0; i < ItemStorageList.Count; i++)
			{
				if (ItemStorageList[i] != null)
					ItemStorageList[i].IsNew = false;
			}
		}
	}

	/// <summary>
	/// 아이템 이동
	/// </summary>
	public void MoveItem(QuavaRen.ItemInventory sourceType, CItemInfo source, QuavaRen.ItemInventory targetType, List<CItemInfo> targetList, List<CItemInfo> equipList)
	{
		MoveItem(sourceType, source);

		if (!GameUtility.IsNullOrEmpty(targetList))
		{
			for (int i = 0; i < targetList.Count; ++i)
				MoveItem(targetType, targetList[i]);
		}
		if (!GameUtility.IsNullOrEmpty(equipList))
		{
			for (int i = 0; i < equipList.Count; ++i)
				MoveItem(QuavaRen.ItemInventory.Equip, equipList[i]);
		}

		SetGroupItemStat();
	}

	/// <summary>
	/// The ItemInventory value is shifted down by 2 into eINVENTORY, and a result of NONE selects
	/// the equip dictionary. Equip entries are keyed by m_index cast to eEQUIP_SLOT. A template ID
	/// of zero or less empties the slot; otherwise the slot is set or replaced.
	/// </summary>
	private void MoveItem(QuavaRen.ItemInventory type, CItemInfo itemInfo)
	{
		//장착은 쪼개지지 않으므로 그대로 교환해도 된다.
		eINVENTORY invenType = (eINVENTORY)((int)type - 2);
		if (invenType == eINVENTORY.NONE)
		{
			if (ItemEquipDict == null)
				return;

			eEQUIP_SLOT part = (eEQUIP_SLOT)itemInfo.m_index;

			if (itemInfo.m_templateID <= 0)
			{
				if (ItemEquipDict.ContainsKey(part))
					ItemEquipDict.Remove(part);
			}
			else
			{
				if (ItemEquipDict.ContainsKey(part))
					ItemEquipDict[part] = new ItemUnit(itemInfo);
				else
					ItemEquipDict.Add(part, new ItemUnit(itemInfo));
			}
		}
		else
		{
			// Inventory and storage moves remove on a template ID of zero or less, replace a
			// matching m_index, or append otherwise. A missing entry on removal is silently
			// ignored.
			List<ItemUnit> itemList = null;
			switch (invenType)
			{
				case eINVENTORY.INVEN_ITEM:
					itemList = ItemInvenList;
					break;
				case eINVENTORY.STORAGE_ITEM:
					itemList = ItemStorageList;
					break;
			}

			if (itemList == null)
				return;

			//삭제의 경우
			if (itemInfo.m_templateID <= 0)
			{
				for (int i = 0; i < itemList.Count; ++i)
				{
					if (itemList[i].ItemInfo.m_index == itemInfo.m_index)
					{
						itemList.Remove(itemList[i]);
						return;
					}
				}
				//혹시라도 해당 아이템이 없으면 탈출
			}
			//삽입의 경우
			else
			{
				//이미 있으면 갱신
				for (int i = 0; i < itemList.Count; ++i)
				{
					if (itemList[i].ItemInfo.m_index == itemInfo.m_index)
					{
						itemList[i] = new ItemUnit(itemInfo);
						return;
					}
				}
				//없으면 삽입
				itemList.Add(new ItemUnit(itemInfo));
			}
		}
	}

	/// <summary>
	/// Matches on the item's table data index rather than ItemInfo, so every stack of the same
	/// template is returned, inventory only.
	/// </summary>
	public List<ItemUnit> GetInvenItemListByTemplateID(int templateID)
	{
		if (GameUtility.IsNullOrEmpty(ItemInvenList))
			return new List<ItemUnit>();

		var res = new List<ItemUnit>();
		for (int i = 0; i < ItemInvenList.Count; ++i)
		{
			if (ItemInvenList[i] == null)
				continue;

			if (ItemInvenList[i].GetTableData.index == templateID)
				res.Add(ItemInvenList[i]);
		}

		return res;
	}

	//템플릿이 같은 아이템 카운트 합침.
	public int GetInvenItemSumCountByTemplateID(int templateID)
	{
		int sum = 0;
		var itemList = GetInvenItemListByTemplateID(templateID);
		for (int i = 0; i < itemList.Count; ++i)
			sum += itemList[i].Count;
		return sum;
	}

	/// <summary>
	/// Each listed etc type maps to a fixed template ID whose stacks are summed; unlisted types
	/// return 0.
	/// </summary>
	public int GetEtcItemCount(eETC_TYPE type)
	{
		switch (type)
		{
			case eETC_TYPE.SKILL_UPGRADE:			return GetInvenItemSumCountByTemplateID(70010);
			case eETC_TYPE.CHAPTER_CLEAR_TICKET:	return GetInvenItemSumCountByTemplateID(70020);
			case eETC_TYPE.RAID_TICKET:				return GetInvenItemSumCountByTemplateID(70030);
		}

		return 0;
	}

	public int GetInvenItemSumSellCountByTemplateID(int templateID)
	{
		int sum = 0;
		var itemList = GetInvenItemListByTemplateID(templateID);
		for (int i = 0; i < itemList.Count; ++i)
			sum += itemList[i].SellCount;
		return sum;
	}
	#endregion

	//안전한 무기판매를 위한 판단
	#region Safe Weapon Sell
	public bool IsPossibleSell(ItemUnit item)
	{
		if (!IsMyWeaponItem(item))
			return true;

		if (GetUsableWeaponCount() > 1)
			return true;

		SetAlertPopupCantSell();
		return false;
	}

	/// <summary>
	/// Refuses when the list would take away every usable weapon. With 2 usable weapons and both in
	/// the list, sellCount equals 2 and the sale is blocked. A list without such weapons is always
	/// allowed.
	/// </summary>
	public bool IsPossibleSell(List<ItemUnit> sellList)
	{
		int sellCount = 0;
		foreach (var item in sellList)
		{
			if (IsMyWeaponItem(item))
				sellCount++;
		}

		if (sellCount != 0 && sellCount == GetUsableWeaponCount())
		{
			SetAlertPopupCantSell();
			return false;
		}

		return true;
	}

	private void SetAlertPopupCantSell()
	{
		UIManager.getinstance.AlertPopupState(TableHelper.GetText(99910), AlertPopupScript.BUTTONTYPE.OK);
	}

	//판매 가능한 무기 개수(전용무기)
	//1개 이하 판매 시 무기가 없으면 서버 에러.
	private int GetUsableWeaponCount()
	{
		int result = 0;
		List<ItemUnit> itemList = new List<ItemUnit>();
		itemList.AddRange(ItemInvenList);
		if (ItemStorageList != null)
			itemList.AddRange(ItemStorageList);
		// The equip lookup may give null, which IsMyWeaponItem treats as not a weapon.
		itemList.Add(GetEquipItem(eEQUIP_SLOT.WEAPON));

		foreach (var item in itemList)
		{
			if (IsMyWeaponItem(item))
			{
				++result;
			}
		}

		return result;
	}

	/// <summary>
	/// A weapon counts only if its table data has a weapon type and the player reports it as an
	/// item of their class.
	/// </summary>
	private bool IsMyWeaponItem(ItemUnit item)
	{
		if (item == null || item.GetTableData == null)
			return false;

		if (item.GetTableData.weapon_Type == eWEAPON_TYPE.NONE)
			return false;

		//나의 전용 무기 판별
		if (!Singleton<VData>.Instance.Player.IsMyClassItem(item))
			return false;

		return true;
	}
	#endregion

	/// <summary>
	/// Quantity update by m_index. A positive count replaces the existing inventory entry but never
	/// adds one that is missing, and a count of zero or less removes the entry.
	/// </summary>
	public void UpdateInvenItems(List<CItemInfo> items)
	{
		for (int i = 0; i < items.Count; ++i)
		{
			QuavaRen.CItemInfo itemInfo = items[i];
			if (itemInfo.m_count > 0)
			{
				UpdateInvenItem(itemInfo.m_index, itemInfo);
			}
			else if (itemInfo.m_count <= 0)
			{
				RemoveInvenItem(eINVENTORY.INVEN_ITEM, itemInfo.m_index);
			}
		}
	}
}
