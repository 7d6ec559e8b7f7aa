/*
 * Talk step: Play starts the current talk, and NextTutorialTalk moves to CraftTutorialStatePage20
 * without hiding it.
 */
using UnityEngine;

public class CraftTutorialStatePage19 : CraftTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage20));
        }
    }
}
