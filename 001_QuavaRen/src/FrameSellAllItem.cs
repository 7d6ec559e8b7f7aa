/*
 * Bulk-sells equipment, chosen by three class and set-item checkboxes. Candidates are unlocked
 * equipment with full data. SetTargetList also leaves out costumes, then keeps own-class non-set
 * items, own-class set items or other-class items according to which boxes are checked. The
 * options are stored under the ItemSell mode. OnConfirmCleanup checks IsPossibleSell and then
 * sends one sell entry per item.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class FrameSellAllItem : InvenCleanupSubFrame
{
	/// <summary>
	/// Unlocked equipment with table data, filled by SetInvenList before any filtering.
	/// </summary>
	private List<ItemUnit> InvenList;
	/// <summary>
	/// Items currently selected for sale; this is the list the confirm step sends.
	/// </summary>
	private List<ItemUnit> ItemList;
	
	public FrameSellAllItem()
	{
	}
	
	public override void Init(bool isEnable) 
	{
		base.Init(isEnable);
		if (isEnable)
		{
			// These text indices are joined into the description, one per line.
			SetDesc(new int[] { 10345, 10352, 10354 });
		}
	}
	
	protected override void SetInvenList() 
	{
		base.SetInvenList();
		
		InvenList = new List<ItemUnit>();
		List<ItemUnit> itemList = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, InvenItemListPanel.TapState.All);
		
		for (int i = 0; i < itemList.Count; i++)
		{
			if (itemList[i] == null || itemList[i].ItemInfo == null)
				continue;
			
			if (itemList[i].GetTableData == null || itemList[i].IsLock)
				continue;
			
			// Only EQUIP main-type items are candidates.
			if (itemList[i].GetTableData.main_Type != eITEM_MAIN_TYPE.EQUIP)
				continue;
			
			InvenList.Add(itemList[i]);
		}
		
		SetConfirmBtn(TableHelper.GetText(50037));
	}
	
	protected override void InitSavedLocalOption() 
	{
		var optionList = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetInvenCleanupSelectOption(InvenCleanupMode.ItemSell);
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
		ItemList = new List<ItemUnit>();
		
		// check
		List<bool> optionList = GetSelectOptionList();
		// Indices 0, 1 and 2 are own-class non-set, own-class set and other-class; a missing entry
		// counts as unchecked.
		bool isEnableMine = ! GameUtility.OutOfRange(0, optionList) ? optionList[0] : false;
		bool isEnableMineSetItem = ! GameUtility.OutOfRange(1, optionList) ? optionList[1] : false;
		bool isEnableOtherClass = ! GameUtility.OutOfRange(2, optionList) ? optionList[2] : false;
		
		for (int i = 0; i < InvenList.Count; i++)
		{
			if (InvenList[i] == null)
				continue;
			
			// Costumes are never sold here, whatever the checkboxes say.
			if (InvenList[i].IsCostume)
				continue;
			
			// An own-class set item needs checkbox 1 even when checkbox 2 is on.
			if (IsMyClassItem(InvenList[i]))
			{
				if (isEnableMine && ! InvenList[i].IsSetItem 
				 || isEnableMineSetItem && InvenList[i].IsSetItem)
				{
					ItemList.Add( InvenList[i] );
				}
			}
			else if (isEnableOtherClass)
			{
				ItemList.Add( InvenList[i] );
			}
		}
		
		// inc price
		int totalPrice = 0;
		// The summed SellPrice becomes the price label, clamped at zero.
		for (int i = 0; i < ItemList.Count; i++) { totalPrice += ItemList[i].SellPrice; }
		SetPrice(totalPrice);
		
		// inc count
		SetCount(ItemList.Count);
	}
	
	/// <summary>
	/// Own-class means matching a specific job at a sufficient job level, or else matching the
	/// class requirement, where ALL matches every player.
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
	
	/// <summary>
	/// Recomputes ItemList through the base call, then stores the options unless a checkbox sprite
	/// is missing.
	/// </summary>
	protected override void SaveSelectOption() 
	{
		base.SaveSelectOption();
		
		List<bool> optionList = GetSelectOptionList();
		if (optionList != null)
		{
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetInvenCleanupOption(InvenCleanupMode.ItemSell, optionList);
		}
	}
	
	public override void OnConfirmCleanup() 
	{
		base.OnConfirmCleanup();
		
		if (ItemList == null || ItemList.Count == 0)
			return;
		
		// check have all info
		if (! Singleton<VData>.Instance.AvatarInvenMng.IsPossibleSell(ItemList))
			return;
		
		// send
		List<CSellInfo> sendList = new List<CSellInfo>();
		for (int i = 0; i < ItemList.Count; i++)
		{
			CSellInfo sendInfo = new CSellInfo();
			sendInfo.m_invenIndex = ItemList[i].ItemInfo.m_index;
			// Each inventory slot sells a count of one.
			sendInfo.m_sellCount = 1;
			
			sendList.Add(sendInfo);
		}
		
		InventoryNetProxy.SendPacket("REQ_ItemSell", new object[] {
            HostID.HostID_Server, RmiContext.ReliableSend,
			sendList
        });
	}
}
