/*
 * Shows the total cost of adding a number of inventory slots and forwards typed counts to the
 * popup state as an event. The cost is summed from the table row of each slot to be added,
 * starting at the current slot count. Gold and cash are kept as separate totals, returned as
 * [gold, cash].
 */
using UnityEngine;

public class ExtendInvenAmountFrame : MonoBehaviour {

	public UILabel LblGold;
	public UILabel LblRubby;
	public UIInput InputCount;

	private ExtendInvenPopup PopupMng;

	private void Start()
	{
		if (InputCount != null)
			EventDelegate.Add(InputCount.onChange, OnChangeInputValue);
	}

	public void Init(int extendCount, eINVENTORY extendType)
	{
		SetPrice(extendCount, extendType);

		if (InputCount != null)
			InputCount.value = extendCount.ToString("n0");
	}

	private void SetPrice(int extendCount, eINVENTORY extendType)
	{
		int[] price = GetPrice(extendCount, extendType);
		int priceGold = price[0];
		int priceRubby = price[1];
		// When both totals are 0, the gold label still shows and reads 0.
		bool isNotNeedCost = (priceGold <= 0 && priceRubby <= 0);

		if (LblGold)
		{
			LblGold.gameObject.SetActive(priceGold > 0 || isNotNeedCost);
			LblGold.text = priceGold.ToString("n0");
			// The gold label is placed differently depending on whether a cash price is also
			// shown.
			LblGold.transform.localPosition = new Vector3((priceRubby > 0) ? 33.5f : 202, -20, 0);

		}
		if (LblRubby)
		{
			LblRubby.gameObject.SetActive(priceRubby > 0);
			LblRubby.text = priceRubby.ToString("n0");
		}
	}

	public int[] GetPrice(int extendCount, eINVENTORY extendType)
	{
		int[] price = new int[2] {0, 0};

		int currCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(extendType);
		Table_INVENTORY extendData = null;

		// Example: a current count of 40 with extendCount 3 reads rows 40, 41 and 42. A missing
		// row adds nothing, and price types other than gold and cash are ignored.
		for (int i = 0; i < extendCount; ++i)
		{
			extendData = TableHelper.GetExtendInvenData(extendType, currCount + i);
			if (extendData == null)
				continue;
			if (extendData.price_Type == ePRICE_TYPE.GOLD)
				price[0] += extendData.price_Value;
			else if (extendData.price_Type == ePRICE_TYPE.CASH)
				price[1] += extendData.price_Value;
		}

		return price;
	}

	private void OnChangeInputValue()
	{
		UIStateManager.SendEventMessage("OnChangeExtendInvenPopupInput", InputCount.value);
	}
}
