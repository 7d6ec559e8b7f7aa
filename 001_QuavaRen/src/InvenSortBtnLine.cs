/*
 * Styles one sort button as selected or not. The arrow and label get yellow or grey tints, and the
 * background sprite shows only when selected.
 */
using UnityEngine;

public class InvenSortBtnLine : MonoBehaviour {

	public UISprite SprArrow;
	public UISprite SprBg;
	public UILabel LblSort;

	public void Init(bool isSelect)
	{
		Color color = Color.white;
		
		if (SprArrow != null)
		{
			color = (isSelect == false) ? GameUtility.GetColor(146, 146, 146, 255) : GameUtility.GetColor(255, 230, 35, 255);
			SprArrow.color = color;
		}
		
		if (SprBg != null)
			SprBg.gameObject.SetActive(isSelect);
		
		if (LblSort)
		{
			color = (isSelect == false) ? GameUtility.GetColor(133, 133, 133, 255) : GameUtility.GetColor(255, 236, 129, 255);
			LblSort.color = color;
		}
	}
}
