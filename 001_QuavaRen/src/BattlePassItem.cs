/*
 * Shows one reward item. A null info, or a template ID with no Table_ITEM_INFO row, leaves the
 * slot untouched. Otherwise the name label and icon are hidden and ItemSlot draws the item.
 */
using UnityEngine;

public class BattlePassItem : MonoBehaviour
{
	public UILabel LblName;
	public IconSlot Icon;
	public ItemSlot ISlot;

	public void Init(QuavaRen.CItemInfo info)
	{
		if(info == null)
		{
			return;
		}

		var itemTable = TableManager.Get<Table_ITEM_INFO>(info.m_templateID);
		if(itemTable == null)
		{
			return;
		}

		if(LblName)
		{
			LblName.gameObject.SetActive(false);
		}
		if(Icon)
		{
			Icon.gameObject.SetActive(false);
		}
		if(ISlot)
		{
			ISlot.Init(new ItemUnit(info), ItemSlot.StateMode.Idle);
		}
	}
}
