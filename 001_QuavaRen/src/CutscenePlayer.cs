/*
 * Drives one cutscene of a chosen kind. SetParams reads the cutscene type and a start code, then
 * builds the state machine, and Play starts the matching CutsceneState with that code. While a
 * non-tutorial cutscene runs, the game and UI state managers are told it started, and touch input
 * is turned off through SetInput. Click messages that arrive through OnEvent go to the current
 * state, and the last kind of click is kept in ClickType so that OnExit can hand it to the onExit
 * callback. SetParams must run before Play, because Play needs the FSM that CreateFSM makes.
 */
using UnityEngine;

public class CutscenePlayer : CutscenePlayerBase
{
    public enum eClickType
    {
        None = 0,
        Stop,
        Next,
        Reward,
    }

    /// <summary>
    /// Last button action seen in this run. Play resets it to None, and OnExit passes it to onExit.
    /// </summary>
    public eClickType ClickType;

    // 클릭이벤트
    public Method.FunctionVoid onNext;
    public Method.FunctionTemplate<eClickType> onExit;

    /// <summary>
    /// Code handed to the talk states as their first parameter, and -1 until SetParams reads it.
    /// The TutorialFocus state does not receive it.
    /// </summary>
    public int StartCode = -1;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Parameter 0 is the CutsceneType and parameter 1 is the start code. CreateFSM runs
        // afterwards, so CurState is cleared for the new run.
        GetParam(0, out Type);
        GetParam(1, out StartCode);
        CreateFSM();
    }

    public override void Play()
    {
        ClickType = eClickType.None;

        // Each type maps to one state class. A type not listed leaves CurState unchanged, so after
        // CreateFSM it stays null and nothing plays.
        if (Type == CutsceneType.Talk)
        {
            CurState = CutsceneFSM.SetNextState(typeof(CutsceneTalk), StartCode) as CutsceneState;
        }

        else if (Type == CutsceneType.RewardTalk)
        {
            CurState = CutsceneFSM.SetNextState(typeof(CutsceneRewardTalk), StartCode) as CutsceneState;
        }

        else if (Type == CutsceneType.TutorialTalk)
        {
            CurState = CutsceneFSM.SetNextState(typeof(CutsceneTutorialTalk), StartCode) as CutsceneState;
        }

        else if (Type == CutsceneType.TutorialFocus)
        {
            CurState = CutsceneFSM.SetNextState(typeof(CutsceneTutorialFocus)) as CutsceneState;
        }

        if (CurState != null)
        {
            CurState.OwnerPlayer = this;
			// Tutorial cutscenes do not send the start broadcast. CutsceneTalk sends the matching
			// EndCutScenePlay when it exits.
			if (IsTutorialType() == false)
			{
            	GameStateManager.SendEventMessage("StartCutScenePlay", this);
            	UIStateManager.SendEventMessage("StartCutScenePlay", this);
			}
            CurState.Play();
            // Touch input stays off until Destroy in the base class turns it back on.
            SetInput(false);
        }
    }

	private bool	IsTutorialType()
	{
		return (Type == CutsceneType.TutorialTalk || Type == CutsceneType.TutorialFocus);
	}

    public override void Stop()
    {
        base.Stop();
        ClickType = eClickType.Stop;
    }

    public override void Next()
    {
        base.Next();
        ClickType = eClickType.Next;
        if (onNext != null)
            onNext();
    }

    public override void Reward()
    {
        base.Reward();
        ClickType = eClickType.Reward;
    }

    public override bool IsCompletedStop()
    {
        // The cutscene counts as complete once the FSM holds no current state. It is false while
        // no FSM exists.
        return CutsceneFSM != null && CutsceneFSM.CurrentStates.Count <= 0;
    }

    #region FSM
    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        // The base OnExit drops the FSM and destroys the state first, so onExit receives ClickType
        // after that cleanup.
        base.OnExit();

        if (onExit != null)
            onExit(ClickType);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
    #endregion

    #region EventMessage
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
                // CutsceneType에 상관없이 동작
            case "ClickSkip":
                Skip();
                break;

                // CutsceneType.Talk 전용
            case "ClickNext":
                Next();
                break;

                // CutsceneType.RewardTalk 전용
            case "ClickReward":
                Reward();
                break;
        }
    }
    #endregion
}
