/*
 * Shows the chosen sell amount for a stackable item on a slider, an input box and two labels. User
 * edits are only forwarded as UI state events; the owning state computes the new count and calls
 * Init back to redraw.
 */
using UnityEngine;

public class ExpandItemSellAmountFrame : MonoBehaviour {

	public UILabel LblAmount;
	public UILabel LblPrice;
	public UISlider SliderCount;
	public UIInput InputCount;

	private void Start()
	{
		if (SliderCount != null)
			EventDelegate.Add(SliderCount.onChange, OnChangeBarValue);

		if (InputCount != null)
			EventDelegate.Add(InputCount.onChange, OnChangeInputValue);

		if (LblAmount != null)
			LblAmount.supportEncoding = false;
	}

	/// <summary>
	/// With ownCount 0 it returns before dividing and leaves every control unchanged. Example:
	/// ownCount 8, selCount 2, pricePerOne 150 gives slider 0.25 and price 300.
	/// </summary>
	public void Init(int ownCount, int selCount, int pricePerOne)
	{
		if (ownCount == 0)
			return;

		if (SliderCount != null)
			SliderCount.value = (float)selCount / (float)ownCount;

		if (LblPrice != null)
			LblPrice.text = (pricePerOne * selCount).ToString("n0");

		if (LblAmount != null)
			LblAmount.text = string.Format(TableHelper.GetText(10302), string.Format("[{0}] ", selCount.ToString("n0")));		//개 판매하시겠습니까?

		// Written with group separators, which is why the popup state strips commas before parsing
		// input.
		if (InputCount != null)
			InputCount.value = selCount.ToString("n0");
	}

	private void OnChangeBarValue()
	{
		UIStateManager.SendEventMessage("OnChangeExpandPopupScrollBar", SliderCount.value);
	}

	private void OnChangeInputValue()
	{
		UIStateManager.SendEventMessage("OnChangeExpandPopupInput", InputCount.value);
	}
}
