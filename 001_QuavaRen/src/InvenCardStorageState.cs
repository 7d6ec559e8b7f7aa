/*
 * UI sub-state that shows the card storage panel inside the inventory. SetParams takes the
 * InvenPanelManager from parameter 0 and reuses its storage panel if one exists. Otherwise OnEnter
 * loads the FrameCardStorage prefab, parents it and registers it on the manager, so SetParams must
 * supply the manager before OnEnter. OnExit hides the panel and, if the manager is still on the
 * storage tab, switches it to the card equip tab.
 */
using UnityEngine;

public class InvenCardStorageState : UISubState_Base
{
    private GameObject StateObj;
    private InvenPanelManager InvenMng;
    private InvenCardStoragePanel StorageMng;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        if ( HasParam( 0 ) )
            InvenMng = StateParams[ 0 ] as InvenPanelManager;
        
        if( InvenMng != null && InvenMng.PnCardStorage != null )
        {
            StorageMng = InvenMng.PnCardStorage;
            StateObj = InvenMng.PnCardStorage.gameObject;
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (this.StateObj == null)
        {
            this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Windows/FrameCardStorage", false, true);
            InvenMng.SetSubPanelParent(this.StateObj, true);

            StorageMng = this.StateObj.GetComponent<InvenCardStoragePanel>();
            InvenMng.PnCardStorage = this.StateObj.GetComponent<InvenCardStoragePanel>();
        }

        this.StateObj.SetActive(true);
        StorageMng.Init( true );
    }

    public override void OnExit()
    {
        base.OnExit();
        
        if (this.StateObj != null)
        {
            this.StateObj.SetActive(false);
        }

        // The tab is left alone if the manager has already moved to another one.
        if( InvenMng.GetMode == InvenPanelManager.TapState.CardStorage )
        {
            InvenMng.Init( InvenPanelManager.TapState.CardEquip );
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
        // A close request removes this state.
        case "CloseCardStorage":
            {
                SelfRemove(false);
            }
            break;
        }
    }
}
