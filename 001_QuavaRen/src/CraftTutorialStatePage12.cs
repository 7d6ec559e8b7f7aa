/*
 * Talk step: Play shows the current talk immediately, and on NextTutorialTalk the talk is hidden
 * before the state moves to CraftTutorialStatePage13.
 */
using UnityEngine;

public class CraftTutorialStatePage12 : CraftTutorialBaseState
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
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage13));
        }
    }
}
