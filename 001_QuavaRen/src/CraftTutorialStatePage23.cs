/*
 * Final craft talk: Play shows the talk, and on NextTutorialTalk it removes the talk and sends
 * CompleteCraftTutorial to CutsceneManager instead of choosing a next state.
 */
using UnityEngine;

public class CraftTutorialStatePage23 : CraftTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.RemoveTutorialTalk();
            CutsceneManager.SendEventMessage("CompleteCraftTutorial");
        }
    }
}
