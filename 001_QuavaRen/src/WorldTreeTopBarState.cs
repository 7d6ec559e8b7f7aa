/*
 * Popup sub-state that creates the world tree top bar on enter and destroys it on exit, then sends
 * OnWorldTreeClose so WorldTreeState removes itself. The bar's background is hidden while this
 * state is active and shown while another state covers it.
 */
using UnityEngine;

public class WorldTreeTopBarState : UISubState_Base {

    public WorldTreeTopBarState()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CreateTopBarObject();
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeTopBar.OnEnter();
        // Starts with the background hidden; OnInactive shows it while another state is on top.
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeTopBar.SetActiveBackground(false);
    }

    public override void OnExit()
    {
        base.OnExit();
        
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.DestroyTopBarObject();
		UIStateManager.SendEventMessage("OnWorldTreeClose");
    }

    public override void OnActive()
    {
        base.OnActive();
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeTopBar.SetActiveBackground(false);
    }

    public override void OnInactive()
    {
        base.OnInactive();
        IsActive = true;

        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeTopBar.SetActiveBackground(true);
    }
}
