/*
 * Shared base for the create-player UI states; both overrides only defer to UIState_Base.
 */
using UnityEngine;

public class CreatePlayerUI_Base : UIState_Base
{

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
}
