/// <summary>
/// The alert of NetworkExceptionHandler, through the UI (left out of the build until the UI
/// builds; the errors are still logged).
/// </summary>
public partial class NetworkExceptionHandler
{
	partial void ShowErrorPopup(string text, Method.FunctionVoid callbackOk)
	{
		// An alert whose OK is still to run stays under the error's: OpenAlertPopup would close it,
		// and a closed alert runs its OK (the PvP result's "opponent has left" one leaves the room).
		UIState_Base cur = MonoSingletonWithCreateDontDestory<UIStateManager>.IsValid() ? MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState() : null;
		AlertPopupState alert = cur != null ? cur.Popup as AlertPopupState : null;
		if (alert != null && alert.AlertPopup != null && alert.AlertPopup.Parameter.CallbackOk != null)
			cur.AddPopup(typeof(AlertPopupState), new BasicPopupParam(text, AlertPopupScript.BUTTONTYPE.OK, callbackOk, null, "", "", "", true, true));
		else if (UIManager.getinstance != null)
			UIManager.getinstance.AlertPopupState(text, AlertPopupScript.BUTTONTYPE.OK, callbackOk);
	}
}
