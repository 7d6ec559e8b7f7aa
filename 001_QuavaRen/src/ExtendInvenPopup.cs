/*
 * Sets the extend popup's title for bag or storage expansion and starts its amount frame at one
 * slot. NONE leaves the popup untouched.
 */
using UnityEngine;

public class ExtendInvenPopup : MonoBehaviour {

	public UILabel LblTitleShadow;
	public UILabel LblTitleOutline;
	public ExtendInvenAmountFrame AmountFrame;

	public void Init(eINVENTORY extendType)
	{
		if (extendType == eINVENTORY.NONE)
			return;

		// Item and card bags share one title text, and every other kind uses the other.
		SetTitle(extendType == eINVENTORY.INVEN_ITEM || extendType == eINVENTORY.INVEN_CARD);
		if (AmountFrame != null)
			AmountFrame.Init(1, extendType);
	}

	private void SetTitle(bool isInvenExtend)
	{
		// 가방 확장과 보관소 확장 팝업 타이틀명이 다릅니다.
		if (LblTitleShadow)
			LblTitleShadow.text = TableHelper.GetText(isInvenExtend ? 10337 : 50095);
		if (LblTitleOutline)
			LblTitleOutline.text = TableHelper.GetText(isInvenExtend ? 10337 : 50095);
	}
}
