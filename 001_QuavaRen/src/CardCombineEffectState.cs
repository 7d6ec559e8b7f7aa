/*
 * Sub-state that shows the combine effect screen and, when a battle connection exists, sends
 * REQ_NewIcon with the account and player index. The effect object is created on entry, destroyed
 * on exit, and hidden or shown on inactive or active. The only event that closes it is
 * CardOpenEffectEnd; CardCombineEffectEnd is not handled here.
 */
using UnityEngine;
using Nettention.Proud;

public class CardCombineEffectState : UISubState_Base
{
    private CardCombineEffect CardCombineEffect;
    private GameObject StateObj;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Leaves with the card reveal under it (CardOpenEffectEnd), whose Close closes that one.
        SetPossibleClose(false);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        if(StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Ctrls/CardCombineEffect", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            CardCombineEffect = StateObj.GetComponent<CardCombineEffect>();
        }
        CardCombineEffect.OnEnter();

        // The REQ_NewIcon request is skipped when Battle is null; the effect still plays.
        if(MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(HostID.HostID_Server, RmiContext.ReliableSend,
                Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.Player.index);
        }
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
            case "CardOpenEffectEnd":
                // Removal follows the card reveal finishing, not the combine particles ending.
                SelfRemove();
                break;
        }
    }
}
