/*
 * Keeps at most one alert popup outside the UI state system: each open destroys the previous
 * popup, creates a new one and fills it with a BasicPopupParam. The popup's button callbacks are
 * this manager's own click handlers. They run the caller's stored callback and then destroy the
 * popup.
 */
using UnityEngine;

public class GlobalPopupManager : MonoSingletonWithCreateDontDestory<GlobalPopupManager>
{
	private AlertPopupScript AlertPopup;

	private Method.FunctionVoid OkCallback;

	private Method.FunctionVoid CancelCallback;

	public void OpenAlertPopup(string str, AlertPopupScript.BUTTONTYPE btnType = AlertPopupScript.BUTTONTYPE.OK, Method.FunctionVoid okCallback = null, string okBtnText = "", string cancelBtnText = "", string title = "", bool isCloseAfterCallback = true, Method.FunctionVoid cancelCallback = null, bool isCloseAfterCallbackFroCancel = true)
	{
		DestoryAlertPopup();
		CreateAlertPopup();
		OkCallback = okCallback;
		CancelCallback = cancelCallback;
		BasicPopupParam basicPopupParam = new BasicPopupParam(str, btnType, ClickOKBtn, ClickCancelBtn, okBtnText, cancelBtnText, title, isCloseAfterCallback, isCloseAfterCallbackFroCancel);
		// Turning off state events stops the script from sending close messages, because this
		// manager removes the popup itself.
		AlertPopup.IsIncludeState = false;
		AlertPopup.OnEnter(basicPopupParam);
	}

	private void ClickOKBtn()
	{
		AlertPopupScript popup = AlertPopup;
		if (OkCallback != null)
		{
			OkCallback();
		}
		// If the callback opened a new popup, AlertPopup now refers to that one, and this
		// comparison keeps it from being destroyed.
		if (AlertPopup == popup)
		{
			DestoryAlertPopup();
		}
	}

	private void ClickCancelBtn()
	{
		AlertPopupScript popup = AlertPopup;
		if (CancelCallback != null)
		{
			CancelCallback();
		}
		if (AlertPopup == popup)
		{
			DestoryAlertPopup();
		}
	}

	private void OpenAlertPopup(string msg, Method.FunctionVoid callback)
	{
		Debug.LogError(msg);
		DestoryAlertPopup();
		CreateAlertPopup();
		// With no callback, OK just closes the popup. With a callback, close-after-callback is off
		// and there is no cancel callback, so the given callback decides when the popup goes away.
		BasicPopupParam basicPopupParam = new BasicPopupParam(msg, AlertPopupScript.BUTTONTYPE.OK, (callback != null) ? callback : new Method.FunctionVoid(CloseAlertPopup), null, string.Empty, string.Empty, string.Empty, false, false);
		AlertPopup.IsIncludeState = false;
		AlertPopup.OnEnter(basicPopupParam);
	}

	private void CreateAlertPopup()
	{
		if (AlertPopup == null)
		{
			GameObject gameObject = ResManager.LoadAndInstantiate("LocalResource", "UI/GlobalAlertPopup", true);
			GameObject parent = null;
			// Falls back to finding the panel by name when no UIManager exists.
			if (UIManager.getinstance != null)
			{
				parent = UIManager.getinstance.PanelNGUI3;
			}
			else
			{
				parent = GameObject.Find("Panel_NGUI3");
			}
			GameUtility.AddChild(gameObject, parent);
			AlertPopup = gameObject.GetComponent<AlertPopupScript>();
		}
	}

	private void CloseAlertPopup()
	{
		DestoryAlertPopup();
	}

	private void DestoryAlertPopup()
	{
		if (AlertPopup != null)
		{
			ResManager.Destroy(AlertPopup.gameObject);
			AlertPopup = null;
		}
	}
}
