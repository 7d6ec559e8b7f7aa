/*
 * Shows a confirmation popup for combining a target card with a material card and, on confirm,
 * sends the combine request to the server. SetParams must run before OnEnter, because it reads
 * both cards from the state parameters that OnEnter hands to the popup component. The popup object
 * is created lazily on entry, hidden or shown by OnInactive and OnActive, and destroyed on OnExit.
 * The state removes itself right after the request is sent.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class CardCombineAlertPopupState : UISubState_Base
{
    private CardCombineAlertPopup CardCombineAlertPopup;
    private GameObject StateObj;

    private ItemCard TargetCard;
    private ItemCard MaterialCard;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // The as casts give null instead of throwing, and OnEvent dereferences both cards, so
        // callers must pass target then material, as CardCombinePopupState.OnClickCardCombine
        // does.
        TargetCard = StateParams[0] as ItemCard;
        MaterialCard = StateParams[1] as ItemCard;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        // Reuses an existing instance so re-entering does not create a second popup; OnExit clears
        // StateObj, so the next entry loads a fresh one.
        if(StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Ctrls/CardCombineAlertPopup", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            CardCombineAlertPopup = StateObj.GetComponent<CardCombineAlertPopup>();
        }
        CardCombineAlertPopup.OnEnter(TargetCard, MaterialCard);
    }

    public override void OnExit()
    {
        base.OnExit();
        if(StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();
        if(StateObj != null)
        {
            StateObj.SetActive(true);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if(StateObj != null)
        {
            StateObj.SetActive(false);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        switch(msg.Msg)
        {
            case "OnConfitmClick":
                // Looks the target up by index among bag cards: if it is found, the target is in
                // the inventory; if not, it is treated as equipped, and the matching CardInventory
                // value tells the server where it lives.
                ItemCard invenCard = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(TargetCard.CardInfo.m_index);
                if(invenCard != null)
                {
                    InventoryNetProxy.SendPacket("REQ_CardCombine", HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                                                            CardInventory.Inventory, TargetCard.CardInfo.m_index, MaterialCard.CardInfo.m_index);
                }
                else
                {
                    InventoryNetProxy.SendPacket("REQ_CardCombine", HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex,
                                                                                            CardInventory.Equip, TargetCard.CardInfo.m_index, MaterialCard.CardInfo.m_index);
                }
                // Closes right after sending, without waiting for the server reply.
                SelfRemove();
                break;
        }
    }
}
