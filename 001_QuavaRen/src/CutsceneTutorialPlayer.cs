/*
 * Runs a tutorial as a cutscene. SetParams looks up the tutorial table row from parameter 0 and
 * builds the state machine, and Play picks the start state class from the row's tutorial type.
 * SetNextTutorialState swaps the current tutorial state for a new one, passing this player as the
 * first parameter, then plays it and turns off touch input. Events the player receives are
 * forwarded to the current state.
 */
using System;
using UnityEngine;

public class CutsceneTutorialPlayer : CutscenePlayerBase
{
    public TutorialBaseState CurTutorialState;
    public Table_TUTORIAL CurTable;
    /// <summary>
    /// The start state class chosen by CreateStartState. IsStart compares against it to tell
    /// whether the tutorial has moved past its start state.
    /// </summary>
    public System.Type StartType;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        CurState = null;
        CurTutorialState = null;

        // Parameter 0 is the tutorial table key.
        CurTable = TableManager.Get<Table_TUTORIAL>(GetParam<int>(0));
        CreateFSM();
    }

    public override void Play()
    {
        CurTutorialState = CreateStartState();
        CurState = CurTutorialState;
    }

    protected TutorialBaseState CreateStartState()
    {
        if (CurTable == null)
        {
            return null;
        }

             // A tutorial type not listed leaves StartType as an earlier call set it. If that is
             // null, no state is created.
             if (CurTable.tutorial_Type == eTUTORIAL_TYPE.BATTLE)				StartType = typeof(BattleTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.SCENARIO)				StartType = typeof(ScenarioTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.CARD)					StartType = typeof(CardTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.SKILL)				StartType = typeof(SkillTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.CRAFT)				StartType = typeof(CraftTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.RAID)					StartType = typeof(RaidTutorialStateStart);
        else if (CurTable.tutorial_Type == eTUTORIAL_TYPE.TOWER_OF_CHALLENGE)	StartType = typeof(TowerOfChallengeTutorialStateStart);

        if (StartType != null)
        {
            // The player itself is passed as the start state's parameter.
            return CutsceneFSM.SetNextState(StartType, this) as TutorialBaseState;
        }

        return null;
    }

    public TutorialBaseState SetNextTutorialState(System.Type type, params object[] nextParams)
    {
        if (CurTutorialState != null)
        {
            // The previous tutorial state is removed before the new one is created, so only one
            // tutorial state is current.
            CutsceneFSM.SetRemoveState(CurTutorialState, true);
            CurTutorialState = null;
        }
        // Prepends this player to the caller's parameters, so for (a, b) the new state receives
        // (this, a, b).
        nextParams = GameUtility.ConcatArrays(new object[][] { new object[] { this }, nextParams });
        CurTutorialState = CutsceneFSM.SetNextStateImmediately(type, nextParams) as TutorialBaseState;

        if (CurTutorialState != null)
        {
            CurTutorialState.Play();
            SetInput(false);
        }
        CurState = CurTutorialState;
        return CurTutorialState;
    }

    public bool IsStart()
    {
        // True only once the current state has a different class from the start state.
        return (CurState != null && StartType != CurState.GetType()) ? true : false;
    }

    public override bool IsCompletedStop()
    {
        return CutsceneFSM != null && CutsceneFSM.CurrentStates.Count <= 0;
    }

    public override void Stop()
    {
        base.Stop();
        RemoveStateImmediately();
    }

    #region EventMessage
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (CurState != null)
        {
            CurState.OnEvent(msg);
        }
    }
    #endregion
}
