/*
 * Shows a modal alert whose body is one of three sub-panels, chosen by the runtime type of the
 * parameter, and whose buttons follow its ButtonType. OnEnter stores the parameter, activates the
 * matching sub-panel, then fills in the title, buttons and body. The button handlers run the
 * stored callbacks, which are cleared after running so each fires at most once. When the parameter
 * asks to close, they also notify UIStateManager so an owning state can remove the popup.
 */
using UnityEngine;

public class AlertPopupScript : MonoBehaviour
{
	public enum BUTTONTYPE
	{
		OK,
		YESORNO,
		OKORCLOSE
	}

	public AlertPopupParam Parameter;

	public BasicPopupExpress BasicPopup;

	public PricePopupExpress PricePopup;

	public PointPopupExpress PointPopup;

	public UILabel LblTitleOutline;

	public UILabel LblTitleShadow;

	public UILabel LblCenterBtn;

	public UILabel LblConfirmBtn;

	public UILabel LblCancelBtn;

	public GameObject GoCenterBtn;

	public GameObject GoConfirmBtn;

	public GameObject GoCancelBtn;

	public GameObject GoCloseBtn;

	/// <summary>
	/// When true, closing sends ClosePopupOk, ClosePopupCancel or ClosePopup through UIStateManager
	/// so AlertPopupState can remove itself; GlobalPopupManager sets it false and destroys the
	/// popup itself.
	/// </summary>
	[HideInInspector]
	public bool IsIncludeState = true;

	public void OnEnter(AlertPopupParam param)
	{
		Parameter = param;
		SwitchPopup();
		Renewal();
	}

	private void SwitchPopup()
	{
		// Each sub-panel is active only when the parameter is of its type, so a parameter of any
		// other type hides all three.
		BasicPopup.gameObject.SetActive(Parameter is BasicPopupParam);
		PricePopup.gameObject.SetActive(Parameter is PricePopupParam);
		PointPopup.gameObject.SetActive(Parameter is PointPopupParam);
	}

	private void Renewal()
	{
		RenewalAlert();
		RenewalBasic();
		RenewalPrice();
		RenewalPoint();
	}

	private void RenewalAlert()
	{
		if (MonoSingletonWithCreateDontDestory<TableManager>.Instance.IsLoadedType(typeof(Table_UI_STRING)))
		{
		}
		// Null or empty texts fall back to table strings; both title labels get the same text so
		// the outline and shadow stay in step.
		LblTitleOutline.text = ((!string.IsNullOrEmpty(Parameter.Title)) ? Parameter.Title : TableHelper.GetText(50090));
		LblTitleShadow.text = ((!string.IsNullOrEmpty(Parameter.Title)) ? Parameter.Title : TableHelper.GetText(50090));
		LblCenterBtn.text = ((!string.IsNullOrEmpty(Parameter.TextButtonOk)) ? Parameter.TextButtonOk : TableHelper.GetText(50291));
		LblConfirmBtn.text = ((!string.IsNullOrEmpty(Parameter.TextButtonOk)) ? Parameter.TextButtonOk : TableHelper.GetText(50291));
		LblCancelBtn.text = ((!string.IsNullOrEmpty(Parameter.TextButtonCancel)) ? Parameter.TextButtonCancel : TableHelper.GetText(50292));
		// OK shows only the center button, YESORNO shows the confirm and cancel pair, and
		// OKORCLOSE shows the center button plus close.
		GoCenterBtn.SetActive(Parameter.ButtonType == BUTTONTYPE.OK || Parameter.ButtonType == BUTTONTYPE.OKORCLOSE);
		GoConfirmBtn.SetActive(Parameter.ButtonType == BUTTONTYPE.YESORNO);
		GoCancelBtn.SetActive(Parameter.ButtonType == BUTTONTYPE.YESORNO);
		GoCloseBtn.SetActive(Parameter.ButtonType == BUTTONTYPE.OKORCLOSE);
	}

	private void RenewalBasic()
	{
		if (Parameter is BasicPopupParam)
		{
			BasicPopup.OnEnter(Parameter as BasicPopupParam);
		}
	}

	private void RenewalPrice()
	{
		if (Parameter is PricePopupParam)
		{
			PricePopup.OnEnter(Parameter as PricePopupParam);
		}
	}

	private void RenewalPoint()
	{
		if (Parameter is PointPopupParam)
		{
			PointPopup.OnEnter(Parameter as PointPopupParam);
		}
	}

	public void OnOkButtonClick()
	{
		// Without IsCloseAfterCallback the popup stays open, but the callback is cleared after its
		// first run, so later clicks do nothing.
		if (Parameter.IsCloseAfterCallback)
		{
			RunOkCallback();
			DisposeOk();
		}
		else
		{
			RunOkCallback();
		}
	}

	public void RunOkCallback()
	{
		if (Parameter.CallbackOk != null)
		{
			Parameter.CallbackOk();
			Parameter.CallbackOk = null;
		}
	}

	public void OnCancleButtonClick()
	{
		if (Parameter.IsCloseAfterCallbackForCancel)
		{
			RunCancelCallback();
			// This event is sent whenever the cancel path closes, before DisposeCancel checks
			// IsIncludeState.
			UIStateManager.SendEventMessage("OnCancleButtonClick", this);
			DisposeCancel();
		}
		else
		{
			RunCancelCallback();
		}
	}

	public void RunCancelCallback()
	{
		if (Parameter.CallbackCancel != null)
		{
			Parameter.CallbackCancel();
			Parameter.CallbackCancel = null;
		}
	}

	private void DisposeOk()
	{
		DisposeData();
		if (IsIncludeState)
		{
			UIStateManager.SendEventMessage("ClosePopupOk", this);
		}
	}

	private void DisposeCancel()
	{
		DisposeData();
		if (IsIncludeState)
		{
			UIStateManager.SendEventMessage("ClosePopupCancel", this);
		}
	}

	public void Dispose()
	{
		DisposeData();
		if (IsIncludeState)
		{
			// ClosePopup carries no popup argument, and AlertPopupState answers it by running the
			// cancel callback as well; clearing the callback after it runs limits it to one call.
			UIStateManager.SendEventMessage("ClosePopup");
			RunCancelCallback();
		}
	}

	/// <summary>
	/// Drops the references to the sub-panels and labels; the GameObject itself is destroyed by
	/// AlertPopupState.OnExit or GlobalPopupManager.
	/// </summary>
	private void DisposeData()
	{
		BasicPopup = null;
		PricePopup = null;
		LblTitleOutline = null;
		LblTitleShadow = null;
		LblConfirmBtn = null;
		LblCancelBtn = null;
	}
}
