/// <summary>
/// The alert of NetworkExceptionHandler, through the UI (left out of the build until the UI
/// builds; the errors are still logged).
/// </summary>
public partial class NetworkExceptionHandler
{
	partial void ShowErrorPopup(string text, Method.FunctionVoid callbackOk)
	{
		if (UIManager.getinstance != null)
			UIManager.getinstance.AlertPopupState(text, AlertPopupScript.BUTTONTYPE.OK, callbackOk);
	}
}
