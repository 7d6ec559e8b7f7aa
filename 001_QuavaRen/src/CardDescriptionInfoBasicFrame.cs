/*
 * Fills a basic card frame from an ItemCard with its rarity-colored name, captioned grade, type,
 * element and level, and an experience gauge whose fill is current experience over the table's
 * maximum for the card's rarity and level. SetFramePos and SetActiveCardNameLabel let the caller
 * place the frame and hide the name.
 */
using System;
using UnityEngine;

public class CardDescriptionInfoBasicFrame : MonoBehaviour
{
	public ItemCard ItemCard;

	public UILabel LabelCardName;

	public CardDescriptionPopup.CardAttributeLabel CardInfoLabelGrade;

	public CardDescriptionPopup.CardAttributeLabel CardInfoLabelType;

	public CardDescriptionPopup.CardAttributeLabel CardInfoLabelElement;

	public CardDescriptionPopup.CardAttributeStar CardInfoStar;

	public UIProgressBar Progress;

	public UILabel LabelGauge;

	public void RenewalInfo(ItemCard itemCard)
	{
		Table_ITEM_INFO tableData = itemCard.GetTableData;
		this.LabelCardName.text = TableHelper.GetItemText(tableData.name_String.index);
		this.LabelCardName.color = CardUtil.GetCardRarityColor(tableData.rarity);
		this.CardInfoLabelGrade.SetText(TableHelper.GetText(50117), CardUtil.GetCardRarityText(tableData.rarity));
		this.CardInfoLabelType.SetText(TableHelper.GetText(50119), CardUtil.GetCardBattleName(tableData.card_Type));
		this.CardInfoLabelElement.SetText(TableHelper.GetText(50120), CardUtil.GetCardElementName(tableData.element));
		this.CardInfoStar.SetText(TableHelper.GetText(50118), itemCard.CardInfo.m_level);
		float cardExp = (float)itemCard.CardInfo.m_exp;
		float cardMaxExp = TableHelper.GetCardMaxExp((int)tableData.rarity, itemCard.CardInfo.m_level);
		// Level 6 and above shows a full bar and "MAX" without using the table maximum.
		if (itemCard.CardInfo.m_level >= 6)
		{
			this.Progress.value = 1f;
			this.LabelGauge.text = "MAX";
		}
		else
		{
			// E.g. 30 of 120 experience gives 0.25 and "25%"; the percentage is not rounded, so
			// uneven ratios print with decimals.
			this.Progress.value = cardExp / cardMaxExp;
			this.LabelGauge.text = string.Format("{0}%", this.Progress.value * 100f);
		}
	}

	public void SetActiveCardNameLabel(bool isActive)
	{
		this.LabelCardName.cachedGameObject.SetActive(isActive);
	}

	public void SetFramePos(Vector3 localPosition)
	{
		base.transform.localPosition = localPosition;
	}
}
