/*
 * Shows the inventory's item-storage sub-panel as a UI sub-state. SetParams takes the
 * InvenPanelManager from parameter 0 and reuses that manager's storage panel if it already has
 * one. Otherwise OnEnter loads the panel prefab and registers it back on the manager. OnExit hides
 * the panel, and a "CloseItemStorage" event removes the state.
 */
using UnityEngine;

public class InvenItemStorageState : UISubState_Base
{
    private GameObject StateObj;
    private InvenPanelManager InvenMng;
    private InvenItemStoragePanel StorageMng;

    public InvenItemStorageState()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        if (this.HasParam(0))
        {
            this.InvenMng = base.StateParams[0] as InvenPanelManager;
        }
        if ((this.InvenMng != null) && (this.InvenMng.PnItemStorage != null))
        {
            this.StorageMng = this.InvenMng.PnItemStorage;
            this.StateObj = this.InvenMng.PnItemStorage.gameObject;
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();
        if (this.StateObj == null)
        {
            this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Windows/FrameItemStorage", false, true);
            // Parents the new panel under the manager and stores it on PnItemStorage, so a later
            // SetParams call finds it instead of loading a second copy.
            this.InvenMng.SetSubPanelParent(this.StateObj, true);
            this.StorageMng = this.StateObj.GetComponent<InvenItemStoragePanel>();
            this.InvenMng.PnItemStorage = this.StateObj.GetComponent<InvenItemStoragePanel>();
        }
        this.StateObj.SetActive(true);
        this.StorageMng.Init(true);
    }

    public override void OnExit()
    {
        base.OnExit();
        if (this.StateObj != null)
        {
            this.StateObj.SetActive(false);
        }
        // Leaving while the manager's tab is still on ItemStorage switches the tab back to
        // ItemEquip.
        if (this.InvenMng.GetMode == InvenPanelManager.TapState.ItemStorage)
        {
            this.InvenMng.Init(InvenPanelManager.TapState.ItemEquip);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        string key = msg.Msg;
        if (key == null)
        {
            return;
        }
        if (key == "CloseItemStorage")
        {
            base.SelfRemove(false);
        }
    }
}
