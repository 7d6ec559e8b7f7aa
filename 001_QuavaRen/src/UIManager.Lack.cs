using UnityEngine;
using static Method;

public partial class UIManager
{
	/// <summary>
	/// Not enough of a currency: asks whether to go to the shop tab that sells it. The texts are
	/// the game's: 90028 (stamina, as ChapterInfoState uses it), 50090/50291/50292 the alert's
	/// default title and buttons.
	/// </summary>
	public void OpenLackConfirmPopup(eREWARD_TYPE type)
	{
		FunctionVoid openShop;
		switch (type)
		{
			case eREWARD_TYPE.GOLD:
				openShop = MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopGold;
				break;
			case eREWARD_TYPE.CASH:
				openShop = MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash;
				break;
			case eREWARD_TYPE.ACTION_POINT:
				openShop = MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopActionPoint;
				break;
			default:
				openShop = MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc;
				break;
		}
		AlertPopupState(TableHelper.GetText(LackTextID(type)), AlertPopupScript.BUTTONTYPE.YESORNO, openShop, string.Empty, string.Empty, string.Empty, true);
	}

	static int LackTextID(eREWARD_TYPE type)
	{
		// Only the stamina text is known from the code (ChapterInfoState); the gold and gem
		// shortages use the same question.
		return 90028;
	}
}
