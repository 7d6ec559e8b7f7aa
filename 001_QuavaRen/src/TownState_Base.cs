/*
 * Base for town states; SetLoading forwards a progress ratio, 0 by default, to the owner's
 * LoadingState.
 */
using UnityEngine;

public class TownState_Base : GameState_Base
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public virtual void SetLoading(float ratio = 0f)
    {
        Owner.SetLoading<LoadingState>(ratio);
    }
}
