/*
 * Parameter objects for alert popups. AlertPopupParam holds the text, button type, OK and cancel
 * callbacks, button labels, title, and whether to close after each callback. Each subclass fills
 * these through SetBaseData in its constructor and adds a price or a point amount. The two enums
 * name the button and image modes.
 */
using UnityEngine;
using static Method;

public enum PopupButtonMode : int
{
    Button1 = 0,
    Button2 = 1,
}

public enum PopupImageMode : int
{
    Message = 0,
    Notice = 1,
    Link = 2,
    Alert = 3,
}

public class AlertPopupParam
{
    public string Title;
    public string Text;
    public AlertPopupScript.BUTTONTYPE ButtonType;
    public FunctionVoid CallbackOk;
    public FunctionVoid CallbackCancel;
    public string TextButtonOk;
    public string TextButtonCancel;
    public bool IsCloseAfterCallback;
    public bool IsCloseAfterCallbackForCancel;

    /// <summary>
    /// Every field is overwritten, so the defaults (OK button, empty strings, no callbacks, no
    /// closing) apply to any argument left out; the title comes near the end of the parameters even
    /// though it is the first field set.
    /// </summary>
    public virtual void SetBaseData(string text = "", AlertPopupScript.BUTTONTYPE buttonType = AlertPopupScript.BUTTONTYPE.OK, FunctionVoid callbackOk = null, FunctionVoid callbackCancel = null, string textButtonOk = "", string textButtonCancel = "", string title = "", bool isCloseAfterCallback = false, bool isCloseAfterCallbackForCancel = false)
    {
        this.Title = title;
        this.Text = text;
        this.ButtonType = buttonType;
        this.TextButtonOk = textButtonOk;
        this.TextButtonCancel = textButtonCancel;
        this.CallbackOk = callbackOk;
        this.CallbackCancel = callbackCancel;
        this.IsCloseAfterCallback = isCloseAfterCallback;
        this.IsCloseAfterCallbackForCancel = isCloseAfterCallbackForCancel;
    }

    public virtual void RemoveCallbackOk()
    {
        // Drops only the OK callback; the cancel callback stays.
        CallbackOk = null;
    }
}

public class BasicPopupParam : AlertPopupParam
{
    /// <summary>
    /// Every argument is required here and passed straight to SetBaseData.
    /// </summary>
    public BasicPopupParam(string text, AlertPopupScript.BUTTONTYPE buttonType, FunctionVoid callbackOk, FunctionVoid callbackCancel, string textButtonOk, string textButtonCancel, string title, bool isCloseAfterCallback, bool isCloseAfterCallbackForCancel)
    {
        SetBaseData(text, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);   
    }
}

public class PricePopupParam : AlertPopupParam
{
    /// <summary>
    /// The reward kind the price is charged in; Price holds the amount.
    /// </summary>
    public eREWARD_TYPE PriceType;
    public int Price;

    public PricePopupParam(string text, eREWARD_TYPE priceType, int price, AlertPopupScript.BUTTONTYPE buttonType, FunctionVoid callbackOk, FunctionVoid callbackCancel, string textButtonOk, string textButtonCancel, string title, bool isCloseAfterCallback, bool isCloseAfterCallbackForCancel)
    {
        base.SetBaseData(text, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);

        this.PriceType = priceType;
        this.Price = price;
    }
}

public class PointPopupParam : AlertPopupParam
{
    public enum ePointType : int
    {
        /// <summary>
        /// Only one point type is defined.
        /// </summary>
        SkillPoint = 0,
    };

    public string PointDesc;
    public ePointType PointType;
    public int Point;

    // Point 사용 팝업
    public PointPopupParam(string text, string pointDesc, ePointType pointType, int point, AlertPopupScript.BUTTONTYPE buttonType, FunctionVoid callbackOk, FunctionVoid callbackCancel, string textButtonOk, string textButtonCancel, string title, bool isCloseAfterCallback, bool isCloseAfterCallbackForCancel)
    {
        base.SetBaseData(text, buttonType, callbackOk, callbackCancel, textButtonOk, textButtonCancel, title, isCloseAfterCallback, isCloseAfterCallbackForCancel);

        // Set after the base data, so these fields are filled when the constructor returns.
        this.PointDesc = pointDesc;
        this.PointType = pointType;
        this.Point = point;
    }
}
