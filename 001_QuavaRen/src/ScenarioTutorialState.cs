/*
 * Drives scenario tutorial pages 13 to 20 as a chain of states, each naming its successor through
 * OwnerTutorialPlayer.SetNextTutorialState. Odd pages look up controls under PanelNGUI1, build a
 * focus highlight through the shared TutorialManager singleton and switch input on one frame
 * later. They advance when a dungeon spawn event arrives, storing its monster list in
 * TutorialManager.SpawnMonsterList and calling SetMonsterNoBrain(true). Even pages play the
 * current talk and switch input off one frame later. On the talk-advance event they release the
 * monsters again with SetMonsterNoBrain(false). Page 20 ends the chain by removing the talk and
 * sending CompleteScenarioTutorial to CutsceneManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Page 13 highlights the tutorial widget inside the pad control and waits for the monster spawn
/// event before moving to page 14.
/// </summary>
public class ScenarioTutorialStatePage13 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();
        // Each lookup is gated by IsNullOrStop; when it reports true, Play returns before
        // StartCoroutine or CreateTutorialFocus, so neither input nor a focus is set up for this
        // page.
        Transform transPad = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Pad");
        if (IsNullOrStop(transPad))
            return;

        Transform tutorialWidget = GameUtility.FindChild(transPad, "WidgetTutorial");
        if (IsNullOrStop(tutorialWidget))
            return;

        // Input is switched on through a coroutine rather than directly, so SetInput(true) runs on
        // the frame after Play instead of inside it.
        Owner.StartCoroutine(EnableInput());

        // The focus must be created before its FocusPanel is configured. The chained calls
        // register both the widget and the pad as focus objects, circle the widget, and attach
        // Next to a press (not a click) on the widget.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(tutorialWidget, transPad)
            .AddFocusEffectCircle(tutorialWidget)
            .SetFocusTouch(tutorialWidget)
            .AddCallbackTouchPress(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, tutorialWidget);
    }

    private IEnumerator EnableInput()
    {
        // Yielding null once defers the following line by exactly one frame.
        yield return null;

        OwnerTutorialPlayer.SetInput(true);
    }

    /// <summary>
    /// Removes the focus built in Play before switching, so the highlight does not carry over into
    /// the talk page.
    /// </summary>
    private void SetNextPage()
    {
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
        OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage14));
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // This OnEvent advances only on the spawn event and does not check for a focus message.
        // Parameter 0 of the event is written by ref straight into
        // TutorialManager.SpawnMonsterList.
        if (msg.Msg == "OpenTutorialDungeonSpawn")
        {
            (msg as EventMessageEx).GetInParam(0, ref MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.SpawnMonsterList);
            // No-brain mode set here stays on through page 14, whose talk-advance handler turns it
            // off again.
            SetMonsterNoBrain(true);
            SetNextPage();
        }
    }
}

/// <summary>
/// Page 14 plays the queued tutorial talk with input off and hands control to page 15 once the talk
/// advances.
/// </summary>
public class ScenarioTutorialStatePage14 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // Same one-frame deferral as the enable coroutines, here switching input off after Play
        // returns.
        Owner.StartCoroutine(DisableInput());

        // PlayNow is called on the existing TutorialTalk; this page creates none, so the talk
        // object must already exist in TutorialManager.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    private IEnumerator DisableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            // Hides the talk and turns the monsters' no-brain mode off before switching to page
            // 15.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            SetMonsterNoBrain(false);

            OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage15));
        }
    }
}

/// <summary>
/// Page 15 focuses the attack button's tutorial widget. Unlike page 13, Next is attached to a click
/// on the attack button's MaskPanel rather than to a press on the widget.
/// </summary>
public class ScenarioTutorialStatePage15 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // All five lookups must succeed. Skill_1 and Skill_5 are used in this method only as extra
        // focus objects alongside the attack button.
        Transform transAttakButton = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "AttackButton");
        if (IsNullOrStop(transAttakButton))
            return;

        Transform transMaskPanel = GameUtility.FindChild(transAttakButton, "MaskPanel");
        if (IsNullOrStop(transMaskPanel))
            return;

        Transform tutorialWidget = GameUtility.FindChild(transAttakButton, "WidgetTutorial");
        if (IsNullOrStop(tutorialWidget))
            return;

        Transform transSkill1 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_1");
        if (IsNullOrStop(transSkill1))
            return;

        Transform transSkill5 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_5");
        if (IsNullOrStop(transSkill5))
            return;

        // Input goes on one frame after Play, as in page 13.
        Owner.StartCoroutine(EnableInput());

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(tutorialWidget, transSkill1, transSkill5, transAttakButton)
            .AddFocusEffectCircle(tutorialWidget)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transMaskPanel);
    }

    private IEnumerator EnableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(true);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Same exit as page 13: the spawn list from parameter 0 is stored, monsters go no-brain,
        // the focus is removed and page 16 follows.
        if (msg.Msg == "OpenTutorialDungeonSpawn")
        {
            (msg as EventMessageEx).GetInParam(0, ref MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.SpawnMonsterList);
            SetMonsterNoBrain(true);
            SetNextPage();
        }
    }

    private void SetNextPage()
    {
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
        OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage16));
    }
}

/// <summary>
/// Page 16 repeats the page 14 talk step: input goes off after one frame, and the talk-advance
/// event hides the talk, clears no-brain mode and moves to page 17.
/// </summary>
public class ScenarioTutorialStatePage16 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        Owner.StartCoroutine(DisableInput());

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    private IEnumerator DisableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            SetMonsterNoBrain(false);

            OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage17));
        }
    }
}

/// <summary>
/// Page 17 uses the same four focus objects as page 15. It takes MaskPanel and WidgetTutorial from
/// under Skill_1, so the circle and the click target move to the first skill button.
/// </summary>
public class ScenarioTutorialStatePage17 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        Transform transAttakButton = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "AttackButton");
        if (IsNullOrStop(transAttakButton))
            return;

        Transform transSkill1 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_1");
        if (IsNullOrStop(transSkill1))
            return;

        Transform transMaskPanel = GameUtility.FindChild(transSkill1, "MaskPanel");
        if (IsNullOrStop(transMaskPanel))
            return;

        Transform tutorialWidget = GameUtility.FindChild(transSkill1, "WidgetTutorial");
        if (IsNullOrStop(tutorialWidget))
            return;

        Transform transSkill5 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_5");
        if (IsNullOrStop(transSkill5))
            return;

        Owner.StartCoroutine(EnableInput());

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(tutorialWidget, transSkill1, transSkill5, transAttakButton)
            .AddFocusEffectCircle(tutorialWidget)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transMaskPanel);
    }

    private IEnumerator EnableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(true);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Leaves on the spawn event like pages 13 and 15, heading to page 18.
        if (msg.Msg == "OpenTutorialDungeonSpawn")
        {
            (msg as EventMessageEx).GetInParam(0, ref MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.SpawnMonsterList);
            SetMonsterNoBrain(true);
            SetNextPage();
        }
    }

    private void SetNextPage()
    {
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
        OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage18));
    }
}

/// <summary>
/// Page 18 is the third talk step of the same shape, leading to page 19.
/// </summary>
public class ScenarioTutorialStatePage18 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        Owner.StartCoroutine(DisableInput());

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    private IEnumerator DisableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            SetMonsterNoBrain(false);

            OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage19));
        }
    }
}

/// <summary>
/// Page 19 moves the circle and the click target under Skill_5 while keeping the same four focus
/// objects.
/// </summary>
public class ScenarioTutorialStatePage19 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        Transform transAttakButton = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "AttackButton");
        if (IsNullOrStop(transAttakButton))
            return;

        Transform transSkill1 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_1");
        if (IsNullOrStop(transSkill1))
            return;

        Transform transSkill5 = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Skill_5");
        if (IsNullOrStop(transSkill5))
            return;

        Transform transMaskPanel = GameUtility.FindChild(transSkill5, "MaskPanel");
        if (IsNullOrStop(transMaskPanel))
            return;

        Transform tutorialWidget = GameUtility.FindChild(transSkill5, "WidgetTutorial");
        if (IsNullOrStop(tutorialWidget))
            return;

        Owner.StartCoroutine(EnableInput());

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(tutorialWidget, transSkill1, transSkill5, transAttakButton)
            .AddFocusEffectCircle(tutorialWidget)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transMaskPanel);
    }

    private IEnumerator EnableInput()
    {
        yield return null;

        OwnerTutorialPlayer.SetInput(true);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Two exits lead to page 20. A focus-advance event sets no-brain mode without storing a
        // spawn list, while the spawn event stores the list but leaves no-brain mode unchanged.
        // The checks are separate ifs, but since Msg is a single string at most one matches.
        if (msg.Msg == "NextTutorialFocus")
        {
            SetMonsterNoBrain(true);

            SetNextPage();
        }


        if (msg.Msg == "OpenTutorialDungeonSpawn")
        {
            (msg as EventMessageEx).GetInParam(0, ref MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.SpawnMonsterList);
            SetNextPage();
        }
    }

    private void SetNextPage()
    {
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
        OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage20));
    }
}

/// <summary>
/// Page 20 closes the scenario tutorial. It does not touch input, and it removes the talk outright
/// instead of hiding it.
/// </summary>
public class ScenarioTutorialStatePage20 : ScenarioTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            // Monsters regain their AI, the talk is removed from TutorialManager, and
            // CompleteScenarioTutorial is sent through CutsceneManager.
            SetMonsterNoBrain(false);

            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialTalk();

            CutsceneManager.SendEventMessage("CompleteScenarioTutorial");
        }
    }
}
