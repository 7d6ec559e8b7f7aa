/*
 * Holds the state machine and the current CutsceneState shared by the cutscene players, and
 * forwards Stop, Skip, Next and Reward to that state when one is set. CreateFSM builds the
 * MultiFiniteStateMachine once per instance and clears CurState. OnUpdate ticks the machine, and
 * OnExit drops it and calls Destroy, which ends the state and turns touch input back on.
 */
using UnityEngine;

public class CutscenePlayerBase : CutsceneBase
{
    public CutsceneType Type;
    public CutsceneState CurState;
    public int ID = -1;

    #region StatePattern
    public MultiFiniteStateMachine<CutsceneManager> CutsceneFSM { get; private set; }
    #endregion

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    protected void CreateFSM()
    {
        if (CutsceneFSM == null)
        {
            // The FSM is built with Owner and is kept across SetParams calls until OnExit sets it
            // to null.
            CutsceneFSM = new MultiFiniteStateMachine<CutsceneManager>(Owner);
        }
        CurState = null;
    }

    public virtual void Play()
    {
    }

    public void SetInput(bool onoff)
    {
        // Does nothing when no TouchInputManager instance exists.
        if (SingletonDontCreate<TouchInputManager>.IsValid())
            SingletonDontCreate<TouchInputManager>.Instance.SetUpdate(onoff);
    }

    public virtual void Stop()
    {
        if (CurState != null)
            CurState.Stop();
    }

    public virtual void Skip()
    {
        if (CurState != null)
            CurState.Skip();
    }

    public virtual void Next()
    {
        if (CurState != null)
            CurState.Next();
    }

    public virtual void Reward()
    {
        if (CurState != null)
            CurState.Reward();
    }
    public virtual void Destroy()
    {
        if (CurState != null)
        {
            CurState.Destroy();
            CurState = null;
            // Input is re-enabled only when a state existed, which pairs with the SetInput(false)
            // a player calls when a state starts playing.
            SetInput(true);
        }
    }

    public virtual bool IsCompletedStop()
    {
        return false;
    }

    #region FSM
    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
        // Exit(state) 시에 Exit과는 별도로 StatePattern을 리셋시킨다는 디자인 하에 작성
        // 자식도 이렇게 강제하려고 reset함수 따로 안만들었음
        CutsceneFSM = null;
        Destroy();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // After OnExit the FSM is null, so later updates tick nothing.
        if (CutsceneFSM != null)
        {
            CutsceneFSM.Update();
        }
    }
    #endregion

    #region EventMessage
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion
}
