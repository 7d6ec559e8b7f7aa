/*
 * Fills the sell popup's name, icon slot and amount frame for one item. The amount starts at the
 * template's already marked sell count, at least 1, out of the summed owned count.
 */
using UnityEngine;

public class ExpandItemSellPopup : MonoBehaviour {

	public UILabel LblName;
	public ItemSlot Slot;
	public ExpandItemSellAmountFrame AmountFrame;

	private ItemUnit CurrItem;

	public ItemUnit GetCurrItem { get { return CurrItem; } }

	public void Init(ItemUnit item)
	{
		CurrItem = item;
		// CurrItem is kept even when null or not stackable; the early returns then skip only the
		// redraw.
		if (item == null)
			return;

		if (item.IsNumerableItem == false)
			return;

		if (Slot)
			Slot.Init(item, ItemSlot.StateMode.Idle);

		if (LblName)
			LblName.text = item.Name;

		if (AmountFrame)
		{
			int selCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumSellCountByTemplateID(item.GetTableData.index);
			selCount = Mathf.Max(1, selCount);
			AmountFrame.Init(Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(item.GetTableData.index), selCount, item.GetTableData.sell_Price);
		}
	}
}
