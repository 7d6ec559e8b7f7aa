/*
 * Substate that shows the purchase-complete effect. SetParams stores the buy info from parameter 0
 * and blocks closing. OnEnter instantiates the effect prefab under the second NGUI panel and
 * initialises it. The effect's completion message re-enables closing and removes the state, and
 * OnExit destroys the prefab.
 */
using UnityEngine;
using QuavaRen;

public class BuyItemEffectState : UISubState_Base
{
    private GameObject StateObj = null;
    private BuyItemEffect EffectMng = null;

    private CShopBuyInfo	BuyInfo;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        SetPossibleClose(false);

        BuyInfo = GetParam<CShopBuyInfo>(0);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Guards against re-entry creating a second copy of the effect.
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Effect/FXUI_BuyEffect");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);

            EffectMng = StateObj.GetComponent<BuyItemEffect>();
            EffectMng.Init(BuyInfo);
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "OnCompleteBuyItemEffectAction":
        {
            SetPossibleClose(true);
            SelfRemove();
        }
        break;
        }
    }
}
