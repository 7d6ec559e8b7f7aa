/*
 * Alert popup with a title, a description and OK and cancel buttons. OpenAlertPopup fills the
 * labels and stores the callbacks, and the click handlers run them. With BUTTONTYPE.OK the cancel
 * button is hidden and OK is moved to x 0, keeping its y and z; other types leave both buttons as
 * laid out.
 */
using UnityEngine;

public class TitleAlertPopup : MonoBehaviour
{
    public UILabel Lb_TitleOutline;
    public UILabel Lb_TitleShadow;
    public UILabel Lb_Desc;
    public UILabel Lb_OK;
    public UILabel Lb_Cancel;
    public VButton OKBtn;
    public VButton CancleBtn;

    Method.FunctionVoid OKCallback;
    Method.FunctionVoid CancelCallback;

    AlertPopupScript.BUTTONTYPE ButtonType = AlertPopupScript.BUTTONTYPE.YESORNO;

	public void OpenAlertPopup(AlertPopupScript.BUTTONTYPE type, string titleText, string descText, string okText, string cancelText, Method.FunctionVoid okCallback = null, Method.FunctionVoid cancelCallback = null)
    {
        ButtonType = type;

        Lb_TitleOutline.text = titleText;
        Lb_TitleShadow.text = titleText;

        Lb_OK.text = okText;
        Lb_Cancel.text = cancelText;

        Lb_Desc.text = descText;

        // Null callbacks are allowed; each click handler checks before calling.
        this.OKCallback = okCallback;
        this.CancelCallback = cancelCallback;

        if (ButtonType == AlertPopupScript.BUTTONTYPE.OK)
        {
            CancleBtn.gameObject.SetActive(false);
            OKBtn.transform.localPosition = new Vector3(0.0f, OKBtn.transform.localPosition.y, OKBtn.transform.localPosition.z);
        }
    }

    public void OnClickOK()
    {
        if (OKCallback != null)
            OKCallback();

        // OK destroys the popup after its callback, whether or not one was set.
        Destroy(gameObject);
    }

    public void OnClickCancel()
    {
        // Unlike OK, Cancel destroys the popup only when no cancel callback is set.
        if (CancelCallback != null)
            CancelCallback();
        else
            Destroy(gameObject);
    }
}
