/*
 * Ready state for the tower. It keeps the dungeon Ready behaviour and changes only its targets:
 * the UI moves to ChallengeTowerUI_Ready and the game to ChallengeTower_Running.
 */
using UnityEngine;
using QuavaRen;

public class ChallengeTower_Ready : DungeonState_Ready
{
    public ChallengeTower_Ready() : base()
    {

    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected override void SetNextUIState()
    {
        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(ChallengeTowerUI_Ready));
    }

    protected override void SetNextState()
    {
        // ChallengeTower_Running loads the map and then starts the current stage.
        SetNextState(typeof(ChallengeTower_Running));
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion
}
