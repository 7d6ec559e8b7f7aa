/*
 * Bulk-sells cards chosen by rarity. Unlocked cards with table data are collected once, and one
 * checkbox per rarity selects which of them are sold. The choice is saved per mode, so it comes
 * back the next time the popup opens. On confirm, the selected cards' inventory indices go to the
 * server in a single REQ_CardSell packet.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

public class FrameSellAllCard : InvenCleanupSubFrame
{
	/// <summary>
	/// Every unlocked card with CardInfo and table data; null entries never reach this list.
	/// </summary>
	private List<ItemCard> InvenList;
	private List<ItemCard> CardList;
	
	public FrameSellAllCard()
	{
	}
	
	protected override void SetInvenList()
	{
		base.SetInvenList();
		
		InvenList = new List<ItemCard>();
		List<ItemCard> cardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenCardListPanel.TapState.All);
		
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i] == null || cardList[i].CardInfo == null)
				continue;
			
			if (cardList[i].GetTableData == null || cardList[i].IsLock)
				continue;
			
			InvenList.Add(cardList[i]);
		}
		
		SetConfirmBtn(TableHelper.GetText(50037));
	}
	
	protected override void InitSavedLocalOption()
	{
		// Restores the checkboxes saved for card sell mode before the base call rebuilds the
		// target list.
		var optionList = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetInvenCleanupSelectOption(InvenCleanupMode.CardSell);
		if (optionList != null)
		{
			for (int i = 0; i < SprCheckArr.Length; i++)
			{
				if ( SprCheckArr[i] != null && ! GameUtility.OutOfRange(i, optionList))
				{
					SprCheckArr[i].gameObject.SetActive(optionList[i]);
				}
			}
		}
		
		base.InitSavedLocalOption();
	}
	
	protected override void SetTargetList() 
	{
		base.SetTargetList();
		CardList = new List<ItemCard>();
		
		// check
		List<bool> optionList = GetSelectOptionList();
		for (int i = 0; i < InvenList.Count; i++) 
		{
			if (InvenList[i] == null)
				continue;
			
			// Rarity is one-based while checkboxes are zero-based, so rarity 3 is read from
			// checkbox 2.
			if (optionList[(int)InvenList[i].CardRarity - 1])
			{
				CardList.Add( InvenList[i] );
			}
		}
		
		// inc price
		int totalPrice = 0;
		// The total shown is the sum of each selected card's SellPrice.
		for (int i = 0; i < CardList.Count; i++) { totalPrice += CardList[i].SellPrice; }
		SetPrice(totalPrice);
		
		// inc count
		SetCount(CardList.Count);
	}
	
	protected override void SaveSelectOption() 
	{
		// The base call rebuilds CardList first, so the label and the saved options agree.
		base.SaveSelectOption();
		
		List<bool> optionList = GetSelectOptionList();
		if (optionList != null)
		{
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetInvenCleanupOption(InvenCleanupMode.CardSell, optionList);
		}
	}
	
	public override void OnConfirmCleanup() 
	{
		base.OnConfirmCleanup();
		
		// An empty selection sends nothing.
		if (CardList == null || CardList.Count == 0)
			return;
		
		List<int> invenIdxList = new List<int>();
		for (int i = 0; i < CardList.Count; i++) 
		{
			invenIdxList.Add( CardList[i].CardInfo.m_index );
		}
		
		// send
		InventoryNetProxy.SendPacket("REQ_CardSell", new object[] {
            HostID.HostID_Server, RmiContext.ReliableSend,
			invenIdxList
        });
	}
}
