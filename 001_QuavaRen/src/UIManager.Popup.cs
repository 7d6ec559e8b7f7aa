using System;
using UnityEngine;
using static Method;

public partial class UIManager
{
	private NotificationPopupScript NotificationObj = null;

	#region alert popups
	/// <summary>
	/// Opens the alert popup on the current UI screen set ("OpenAlertPopup", handled there by
	/// AlertPopupState); with no screen set yet, the global alert is used.
	/// </summary>
	public void AlertPopupState(string text, AlertPopupScript.BUTTONTYPE buttonType = AlertPopupScript.BUTTONTYPE.OK, FunctionVoid callbackOk = null, string textButtonOk = "", string textButtonCancel = "", string title = "", bool isCloseAfterCallback = true, FunctionVoid callbackCancel = null, bool isCloseAfterCallbackForCancel = true)
	{
		BasicPopupParam param = new BasicPopupParam(text, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);
		OpenAlertPopup(param);
	}

	public void AlertPopupStateWithPrice(string text, eREWARD_TYPE priceType, int price, AlertPopupScript.BUTTONTYPE buttonType = AlertPopupScript.BUTTONTYPE.YESORNO, FunctionVoid callbackOk = null, string textButtonOk = "", string textButtonCancel = "", string title = "", bool isCloseAfterCallback = true, bool isCloseAfterCallbackForCancel = true, FunctionVoid callbackCancel = null)
	{
		PricePopupParam param = new PricePopupParam(text, priceType, price, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);
		OpenAlertPopup(param);
	}

	public void AlertPopupStateWithPoint(string text, string pointDesc, PointPopupParam.ePointType pointType, int point, AlertPopupScript.BUTTONTYPE buttonType = AlertPopupScript.BUTTONTYPE.OK, FunctionVoid callbackOk = null, string textButtonOk = "", string textButtonCancel = "", string title = "", bool isCloseAfterCallback = true, bool isCloseAfterCallbackForCancel = true, FunctionVoid callbackCancel = null)
	{
		PointPopupParam param = new PointPopupParam(text, pointDesc, pointType, point, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);
		OpenAlertPopup(param);
	}

	void OpenAlertPopup(AlertPopupParam param)
	{
		if (MonoSingletonWithCreateDontDestory<UIStateManager>.IsValid() && MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState() != null)
		{
			UIStateManager.SendEventMessage("OpenAlertPopup", param);
		}
		else
		{
			MonoSingletonWithCreateDontDestory<GlobalPopupManager>.Instance.OpenAlertPopup(param.Text, param.ButtonType, param.CallbackOk, param.TextButtonOk, param.TextButtonCancel, param.Title, param.IsCloseAfterCallback, param.CallbackCancel, param.IsCloseAfterCallbackForCancel);
		}
	}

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

	/// <summary>
	/// A short message fading in and out on top of everything (NotificationPopupScript view,
	/// "UI" /Common/NotificationPopup/NotificationPopup, under PanelNGUI3).
	/// </summary>
	public void NotificationPopup(string msg)
	{
		if (NotificationObj == null)
		{
			GameObject go = ResManager.LoadAndInstantiate("UI", "/Common/NotificationPopup/NotificationPopup", false, true);
			if (go == null)
				return;
			Attach(go, PanelNGUI3);
			NotificationObj = go.GetComponent<NotificationPopupScript>();
			if (NotificationObj == null)
				return;
		}
		NotificationObj.Init(msg);
	}
	#endregion
}
