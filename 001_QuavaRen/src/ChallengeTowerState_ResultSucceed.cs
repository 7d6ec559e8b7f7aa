/*
 * Success result for a tower stage. SetParams locks the avatar and zeroes the timer, and
 * RunVictory plays the victory pose, hides unit HUDs and starts CorUIVictory on the owner. Once
 * VictoryStateManager reports its effect complete, and while continuous stages are on, each frame
 * adds to the timer until "OnClickNextStage" is sent to the UI. OnEvent handles only "GoLobby" and
 * the continuous toggle, without calling the base handler.
 */
using System;
using UnityEngine;

public class ChallengeTowerState_ResultSucceed : DungeonState_ResultSucceed
{
    // Auto Mode With Continuous Stage
    private const float DELAY_RESULT_STATE_AUTO_MODE = 3.0f;

    protected QuavaRen.CRewardRaid RewardInfo = null;
    protected Type ReturnType = null;
    protected float CurStateTime = 0;

    public ChallengeTowerState_ResultSucceed() : base()
    {
        
    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        //PC Unit Lock
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);

        CurStateTime = 0;
    }

    protected override void RunVictory()
    {
        SetVictoryAni();
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.ShowAllUnitHUD(false);

        //Challenge tower not showRewad -> ClearResult
        Owner.StartCoroutine(CorUIVictory());
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
        RewardInfo = null;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        //Auto Mode -> Next Stage 
        UpdateNextStage();
    }

    public override void OnEvent(EventMessage msg)
    {
        if (msg.Msg == "GoLobby")
        {
            SetNextState(typeof(TownState_Ready), ((EventMessageEx)msg).InParams);
        }
        //OnClickContinueStage
        else if (msg.Msg == "OnClickContinuousStage")
        {
            if (Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == true)
            {
                Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
            }
            else
            {
                Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = true;
            }
            // The toggle restarts the timer, so switching continuous play on waits the full delay
            // again; afterwards the first in-parameter is invoked when it is not null.
            CurStateTime = 0;

            var resultInfo = msg as EventMessageEx;
            var goToLobbyDelegate = resultInfo.GetInParam<Method.FunctionVoid>(0);
            if (goToLobbyDelegate != null)
                goToLobbyDelegate();
        }
    }
 

    protected void UpdateNextStage()
    {
        if (MonoSingletonWithCreate<VictoryStateManager>.Instance.IsCompleteEffect == false)
        {
            return;
        }

        if (Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == true)
        {
            CurStateTime += Time.deltaTime;
            // The comparison is strict, so the event goes out on the first frame past 3 seconds,
            // about 181 frames at 60 fps, and the timer restarts at 0 for the next one.
            if (CurStateTime > ChallengeTowerState_ResultSucceed.DELAY_RESULT_STATE_AUTO_MODE)
            {
                CurStateTime = 0;
                UIStateManager.SendEventMessage("OnClickNextStage");
            }
        }
    }

    protected override Transform GetAvatarTransform()
    {
        return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform;
    }

    #region UIView
    protected override void SetResultUI()
    {
        // The result UI is switched only when the current UI state is ChallengeTowerUI_Running,
        // and it reuses that state's main UI object; any other UI state is left as it is.
        var state = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState() as ChallengeTowerUI_Running;
        if (state != null)
        {
            MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(ChallengeTowerUI_ResultSucceed), state.BasicUIState.GameMainUIObj);
        }
    }
    #endregion

    #endregion
}
