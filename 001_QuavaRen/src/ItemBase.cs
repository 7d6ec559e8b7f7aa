/*
 * Base for inventory entries: it exposes the item-table row behind an item and values derived from
 * it, with defaults that ItemUnit and ItemCard override.
 */
using UnityEngine;

public class ItemBase
{
	protected Table_ITEM_INFO TableBaseData;
	public bool IsNew;

	 // 테이블 정보(읽기 전용)
	public Table_ITEM_INFO GetTableData					// 테이블 정보
	{
		get { return TableBaseData; }
	}

	 // 보유 카드 (인벤 번호)
	public virtual int Index
	{
		get { return 0; }
	}

	 // 아이템 이름
	public string Name
	{
		get
		{
			// Text is looked up by the string row's index; without a row or a string reference the
			// result is empty.
			if (TableBaseData != null && TableBaseData.name_String != null)
				return TableHelper.GetItemText(TableBaseData.name_String.index);
			else
				return string.Empty;
		}
	}
	 // 아이템 설명
	public string Desc
	{
		get
		{
			if (TableBaseData != null && TableBaseData.description_String != null)
				return TableHelper.GetItemText(TableBaseData.description_String.index);
			else
				return string.Empty;
		}
	}

	 // 판매 가격
	public int SellPrice
	{
		get
		{
			if (TableBaseData == null)
				return 0;
			return TableBaseData.sell_Price;
		}
	}

	 // 보관 가격
	public int StorageKeepPrice
	{
		get
		{
			if (TableBaseData == null)
				return 0;

			// The storage cost is 10% of the sell price, rounded down, so 155 becomes 15.
			return Mathf.FloorToInt(TableBaseData.sell_Price * 0.1f);
		}
	}

	 // 보유 갯수
	public virtual int Count
	{
		get { return 1; }
		set { }
	}

	 // 판매 하려는 갯수
	public virtual int SellCount
	{
		get { return Count; }
		set { Count = Mathf.Max(0, Mathf.Min(value, Count)); }
	}
}
