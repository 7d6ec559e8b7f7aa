/*
 * Fills an album-style card frame from an ItemCard: the name colored by rarity, captioned type and
 * element labels from the text table, and grade and level shown by selecting combo box entries.
 */
using UnityEngine;

public class CardDescriptionInfoAlbumFrame : MonoBehaviour
{
	public ItemCard ItemCard;

	public UILabel LabelCardName;

	public UILabel LabelCardGradeTitle;

	public UILabel LabelCardLevelTitle;

	public CardDescriptionPopup.CardAttributeLabel CardInfoLabelType;

	public CardDescriptionPopup.CardAttributeLabel CardInfoLabelElement;

	public BoxBasedComboBoxLabel ComboBoxGrade;

	public BoxBasedComboBoxSprite ComboBoxStar;

	public void RenewalInfo(ItemCard itemCard)
	{
		Table_ITEM_INFO tableData = itemCard.GetTableData;
		this.LabelCardName.text = TableHelper.GetItemText(tableData.name_String.index);
		this.LabelCardName.color = CardUtil.GetCardRarityColor(tableData.rarity);
		this.LabelCardGradeTitle.text = TableHelper.GetText(50117);
		this.CardInfoLabelType.SetText(TableHelper.GetText(50119), CardUtil.GetCardBattleName(tableData.card_Type));
		this.CardInfoLabelElement.SetText(TableHelper.GetText(50120), CardUtil.GetCardElementName(tableData.element));
		this.LabelCardLevelTitle.text = TableHelper.GetText(50118);
		// Rarity and level are passed to the combo boxes as their string forms, e.g. level 3 as
		// "3".
		this.ComboBoxGrade.SetSelect(itemCard.CardRarity.ToString(), string.Empty);
		this.ComboBoxStar.SetSelect(itemCard.CardInfo.m_level.ToString(), string.Empty);
	}
}
