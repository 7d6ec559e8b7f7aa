/*
 * Failure result for a tower stage. SetParams locks the avatar's input and opens the defeat popup,
 * OnEnter turns off continuous stages, and "GoLobby" moves to TownState_Ready with the message's
 * parameters. SendReq is overridden with an empty body, so this state sends nothing from it.
 */
using UnityEngine;

public class ChallengeTowerState_ResultFalied : DungeonState_ResultFalied
{
    public ChallengeTowerState_ResultFalied() : base()
    {

    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        //PC Unit Lock
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);

        //Show DefeatPopup
        UIStateManager.SendEventMessage("OpenDefeatPopup", DefeatType.FailedChallengeTower);
    }

    public override void SendReq()
    {

    }

    public override void OnEnter()
    {
        base.OnEnter();

        //Continuous Stage Off
        if(Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == true)
        {
            Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "GoLobby")
        {
            SetNextState(typeof(TownState_Ready), ((EventMessageEx)msg).InParams);
        }
    }
    #endregion
}
