/*
 * UI state used by the combine test. On its first entry it loads the inventory panel and parents
 * it under the NGUI panel. On events, it either opens the combine popup with the sent card and the
 * inventory manager, or queues the card-open effect followed by the combine effect.
 */
using UnityEngine;

public class CardCombine_TownUI_Running : TownUI_Running
{
    private GameObject StateObj;
    public InvenPanelManager InvenMng;

    public override void OnEnter()
    {
        base.OnEnter();

        // StateObj acts as a guard, so entering the state again does not create a second inventory
        // panel.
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

        // Both handled messages read their parameters through the EventMessageEx form.
        EventMessageEx msgEx = msg as EventMessageEx;

        if("OpenCardCombine" == msg.Msg)
        {
            ItemCard data = msgEx.InParams[0] as ItemCard;
            SetPopup(typeof(CardCombinePopupState), data, InvenMng);
        }
        else if( "ShowCardCombineEffect" == msg.Msg )
        {
            // Popups are added in this order: the open effect receives the sent card list, and the
            // combine effect receives nothing.
            AddPopup(typeof(CardOpenEffectState), msgEx.InParams);
            AddPopup(typeof(CardCombineEffectState));
        }
    }
}
