/*
 * Lets the player pick which equipment to extract in bulk, then sends one extraction request for
 * all of it. When the popup opens in extract mode, the base frame calls SetInvenList to collect
 * the candidates. It then calls InitSavedLocalOption, which restores the saved checkboxes and ends
 * in SetTargetList. SetTargetList filters the candidates by the checkboxes and by the player's
 * class, and updates the count and price labels. Each checkbox toggle goes through
 * SaveSelectOption, which recomputes the list and saves the options. OnConfirmCleanup sends
 * whatever ItemList holds at that moment.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

public class FrameExtractionAllItem : InvenCleanupSubFrame
{
	/// <summary>
	/// Unlocked equipment with full data, rebuilt by SetInvenList; the checkbox filters only ever
	/// narrow this list.
	/// </summary>
	private List<ItemUnit> InvenList;
	/// <summary>
	/// Current extraction targets; null until SetTargetList first runs.
	/// </summary>
	private List<ItemUnit> ItemList;
	
	public FrameExtractionAllItem()
	{
	}
	
	public override void Init(bool isEnable) 
	{
		base.Init(isEnable);
		if (isEnable)
		{
			// Text table indices; SetDesc puts the non-empty ones on separate lines of the
			// description.
			SetDesc(new int[] { 10346, 10351, 10353 });
		}
	}
	
	protected override void SetInvenList()
	{
		base.SetInvenList();
		
		InvenList = new List<ItemUnit>();
		List<ItemUnit> itemList = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, InvenItemListPanel.TapState.All);
		// Skips null entries, entries missing ItemInfo or table data, locked items and anything
		// whose main type is not EQUIP. Later steps can therefore read GetTableData without null
		// checks.
		for (int i = 0; i < itemList.Count; i++)
		{
			if (itemList[i] == null || itemList[i].ItemInfo == null)
				continue;
			
			if (itemList[i].GetTableData == null || itemList[i].IsLock)
				continue;
			
			if (itemList[i].GetTableData.main_Type != eITEM_MAIN_TYPE.EQUIP)
				continue;
			
			InvenList.Add(itemList[i]);
		}
		
		SetConfirmBtn(TableHelper.GetText(31000));
	}
	
	protected override void InitSavedLocalOption() 
	{
		// Writes the saved checkbox states back onto the sprites; a missing saved entry leaves
		// that sprite as it is.
		var optionList = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetInvenCleanupSelectOption(InvenCleanupMode.ItemExtract);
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
		
		// Runs last because the base method calls SetTargetList, which must read the checkboxes
		// after they are restored.
		base.InitSavedLocalOption();
	}
	
	protected override void SetTargetList() 
	{
		base.SetTargetList();
		ItemList = new List<ItemUnit>();
		
		// check
		List<bool> optionList = GetSelectOptionList();
		// Checkbox 0 selects own-class non-set items, 1 selects own-class set items, and 2 selects
		// items of other classes.
		bool isEnableMine = ! GameUtility.OutOfRange(0, optionList) ? optionList[0] : false;
		bool isEnableMineSetItem = ! GameUtility.OutOfRange(1, optionList) ? optionList[1] : false;
		bool isEnableOtherClass = ! GameUtility.OutOfRange(2, optionList) ? optionList[2] : false;
		
		for (int i = 0; i < InvenList.Count; i++)
		{
			ItemUnit item = InvenList[i];
			// Only items whose table row allows extraction are considered at all.
			if (! IsAllowItem(item))
				continue;
			
			// With options [true,false,true], an own-class set item is skipped: option 2 applies
			// only to items that are not the player's class.
			if (IsMyClassItem(item))
			{
				if (isEnableMine && ! item.IsSetItem 
				 || isEnableMineSetItem && item.IsSetItem)
				{
					ItemList.Add( item );
				}
			}
			else if (isEnableOtherClass)
			{
				ItemList.Add( item );
			}
		}
		
		// inc price
		int totalPrice = 0;
		// Summed sell prices feed the price label, which clamps negatives to 0.
		for (int i = 0; i < ItemList.Count; i++) { totalPrice += ItemList[i].SellPrice; }
		SetPrice(totalPrice);
		
		// inc count
		SetCount(ItemList.Count);
	}
	
	private bool IsAllowItem(ItemUnit item)
	{
		return item.GetTableData.extraction_Bool;
	}
	
	/// <summary>
	/// A specific job requirement needs the same job and job_Level at or below the player's.
	/// Example: job level 3 against player level 2 counts as another class. Otherwise the class
	/// must be ALL or match pClass.
	/// </summary>
	private bool IsMyClassItem(ItemUnit item)
	{
		if (item.GetTableData.requirement_Job != eREQUIREMENT_JOB.NONE && item.GetTableData.requirement_Job != eREQUIREMENT_JOB.ALL)
		{
			return item.GetTableData.requirement_Job == Singleton<VData>.Instance.Player.Job  && item.GetTableData.job_Level <= Singleton<VData>.Instance.Player.JobLevel;
		}
		return item.GetTableData.requirement_Class == eREQUIREMENT_CLASS.ALL || item.GetTableData.requirement_Class == Singleton<VData>.Instance.Player.pClass;
	}
	
	private bool IsAllowReqLevel(ItemUnit item)
	{
		// item req level, user level
		return item.GetTableData.requirement_Level <= Singleton<VData>.Instance.Player.level;
	}
	
	protected override void SaveSelectOption() 
	{
		base.SaveSelectOption();
		
		List<bool> optionList = GetSelectOptionList();
		if (optionList != null)
		{
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetInvenCleanupOption(InvenCleanupMode.ItemExtract, optionList);
		}
	}
	
	public override void OnConfirmCleanup() 
	{
		base.OnConfirmCleanup();
		// Nothing is sent when no targets are selected.
		if (ItemList == null || ItemList.Count == 0)
			return;
		
		// check have all info
		if (! Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(ItemList))
			return;
		
		List<int> invenIdxList = new List<int>();
		for (int i = 0; i < ItemList.Count; i++)
		{
			// The request carries inventory slot indices, not item ids.
			invenIdxList.Add( ItemList[i].ItemInfo.m_index );
		}
		
		// send
		InventoryNetProxy.SendPacket("REQ_ItemExtraction", new object[] {
			HostID.HostID_Server, RmiContext.ReliableSend,
			Singleton<VData>.Instance.Player.accountIndex,
			Singleton<VData>.Instance.Player.index,
			invenIdxList,
		});
	}
}
