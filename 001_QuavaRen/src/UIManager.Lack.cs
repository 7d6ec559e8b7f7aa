using UnityEngine;
using static Method;

public partial class UIManager
{
	/// <summary>
	/// Not enough of a currency: asks whether to go to the shop tab that sells it, with the texts
	/// the shop's own shortage prompt uses (BuyItemResultManager: 50284 gold, 50285 gems, buttons
	/// 10220 / 50265) and the stamina one of ChapterInfoState (90028).
	/// </summary>
	public void OpenLackConfirmPopup(eREWARD_TYPE type)
	{
		ShopStateManager shop = MonoSingletonWithCreate<ShopStateManager>.Instance;
		switch (type)
		{
			case eREWARD_TYPE.GOLD:
				AlertPopupState(TableHelper.GetText(50284), AlertPopupScript.BUTTONTYPE.YESORNO, shop.OpenShopGold, TableHelper.GetText(10220), TableHelper.GetText(50265));
				break;
			case eREWARD_TYPE.CASH:
				AlertPopupState(TableHelper.GetText(50285), AlertPopupScript.BUTTONTYPE.YESORNO, shop.OpenShopCash, TableHelper.GetText(10220), TableHelper.GetText(50265));
				break;
			case eREWARD_TYPE.ACTION_POINT:
				AlertPopupState(TableHelper.GetText(90028), AlertPopupScript.BUTTONTYPE.YESORNO, shop.OpenShopActionPoint, string.Empty, string.Empty, string.Empty, true);
				break;
			default:
				AlertPopupState(TableHelper.GetText(90028), AlertPopupScript.BUTTONTYPE.YESORNO, shop.OpenShopEtc, string.Empty, string.Empty, string.Empty, true);
				break;
		}
	}
}
