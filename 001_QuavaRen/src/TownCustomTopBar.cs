/*
 * Drives a town screen's top bar: a title, three optional buttons that send configurable messages,
 * and currency counters that open the matching shop when clicked. Init sets the title, the buttons
 * and the gold and ruby counters. The action point counter is refreshed at Start and whenever
 * NotiChargeActionPoint arrives.
 */
using UnityEngine;

 public class TownCustomTopBar : MonoBehaviour
{
    public UILabel LblTitle;

    public VButton ButtonChat;
    public VButton ButtonMail;
    public VButton ButtonOption;

    public TownMenuActionPoint TownMenuActionPoint;
    public TownMenuGold TownMenuGold;
    public TownMenuRuby TownMenuRuby;

    void Start()
    {
        TownMenuActionPoint.OnReflash();
    }

    /// <summary>
    /// Each button is disabled unless its flag is passed, and a message string only matters for a
    /// button being enabled.
    /// </summary>
    public void Init(string title,
        bool isEnableChat = false, bool isEnableMail = false, bool isEnableOption = false,
        string ChatBtnMsg = "OpenChattingPanel", string MailBtnMsg = "OpenMailPanel", string OptionBtnMsg = "OpenGameOption")
    {
        InitTitle(title);

        SetButtonEnable(ButtonChat, isEnableChat, ChatBtnMsg);
        SetButtonEnable(ButtonMail, isEnableMail, MailBtnMsg);
        SetButtonEnable(ButtonOption, isEnableOption, OptionBtnMsg);

        InitGoods();
    }

    /// <summary>
    /// A null button is ignored; a disabled button takes its disabled color as its default and
    /// keeps whatever message it already had.
    /// </summary>
    public void SetButtonEnable(VButton button, bool isEnable, string btnMsg = "")
    {
        if (button == null)
            return;

        if (isEnable)
        {
            button.defaultColor = Color.white;
            button.msg = btnMsg;
        }
        else
            button.defaultColor = button.disabledColor;

        button.isEnabled = isEnable;
        button.UpdateColor(false);
    }

    public void InitTitle(string title)
    {
        // A missing label is tolerated, and the title is then dropped.
        if (LblTitle)
            LblTitle.text = title;
    }

    public  void InitGoods()
    {
        InitGold();
        InitRuby();
    }

    public void InitGold()
    {
        TownMenuGold.OnReflash();
    }

    public void InitRuby()
    {
        TownMenuRuby.OnReflash();
    }
    public void OnEvent(EventMessage msg)
    {
        if (msg.Msg == "NotiChargeActionPoint")
            TownMenuActionPoint.OnReflash();
    }

    /// <summary>
    /// Click handlers for the currency counters, each opening a different shop page through
    /// ShopStateManager.
    /// </summary>
    public void OnClickActionPoint()
    {
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc();
    }

    public void OnClickGold()
    {
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopGold();
    }
    public void OnClickRuby()
    {
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash();
    }
}
