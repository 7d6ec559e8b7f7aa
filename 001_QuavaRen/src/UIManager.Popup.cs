/*
 * Turns three kinds of alert popup (plain, with a price, with a point value) into AlertPopupParam
 * objects and sends them all through OpenAlertPopup. When UIStateManager exists and has a current
 * state, the param goes to that UI state as an event message. Otherwise the GlobalPopupManager
 * singleton opens the popup from the param's base fields alone.
 */
using System;
using UnityEngine;
using static Method;

public partial class UIManager
{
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

	/// <summary>
	/// This method defaults to YES/NO buttons and, unlike AlertPopupState, takes
	/// isCloseAfterCallbackForCancel before callbackCancel, so positional arguments can't be copied
	/// between the two methods.
	/// </summary>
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
			// Only the base AlertPopupParam fields are passed here, so a price or point popup
			// opened before any UI state exists loses its price or point data.
			MonoSingletonWithCreateDontDestory<GlobalPopupManager>.Instance.OpenAlertPopup(param.Text, param.ButtonType, param.CallbackOk, param.TextButtonOk, param.TextButtonCancel, param.Title, param.IsCloseAfterCallback, param.CallbackCancel, param.IsCloseAfterCallbackForCancel);
		}
	}

	#endregion
}
