/*
 * Base for the states a cutscene player runs. It keeps a link back to the owning player and
 * provides empty Play, Stop, Next, Reward and Destroy hooks, with Skip defaulting to Stop.
 */
using UnityEngine;

public class CutsceneState : CutsceneBase
{
    public CutscenePlayerBase OwnerPlayer;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    #region FSM
    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public virtual void Play()
    {
    }

    public virtual void Stop()
    {
    }

    public virtual void Skip()
    {
        Stop();
    }

    public virtual void Next()
    {
    }
    
    public virtual void Reward()
    {
    }

    public virtual void Destroy()
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
    #endregion
}
