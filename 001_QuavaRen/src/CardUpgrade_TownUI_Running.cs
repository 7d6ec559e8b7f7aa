/*
 * UI state for the upgrade test. On its first entry it loads and attaches the inventory panel
 * once. OpenCardUpgrade opens CardUpgradePopupState for the sent card. ShowCardUpgrade finds the
 * live CardUpgradePopup object by name and starts its upgrade effect with the sent card data and
 * the card inventory.
 */
using UnityEngine;

public class CardUpgrade_TownUI_Running : TownUI_Running
{
    private GameObject StateObj;
    public InvenPanelManager InvenMng;

    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/InventoryPanel", false, true);
            InvenMng = StateObj.GetComponent<InvenPanelManager>();
            GameUtility.AddChild(InvenMng.transform, UIManager.getinstance.PanelNGUI1.transform);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx msgEx = msg as EventMessageEx;

        if("OpenCardUpgrade" == msg.Msg)
        {
            ItemCard data = msgEx.InParams[0] as ItemCard;
            SetPopup(typeof(CardUpgradePopupState), data, InvenMng);
        }
        else if("ShowCardUpgrade" == msg.Msg)
        {
            // The first parameter is read as a CCardInfo.
            QuavaRen.CCardInfo data = msgEx.GetInParam<QuavaRen.CCardInfo> (0);
            // The lookup is by scene object name, so it only finds a popup once one named
            // CardUpgradePopup exists.
            CardUpgradePopup popup = GameObject.Find("CardUpgradePopup").GetComponent<CardUpgradePopup>();
            popup.StartUpgradeEffect(data, QuavaRen.CardInventory.Inventory);
        }
    }
}
