/*
 * Talk step: Play starts the current talk at once, and the next NextTutorialTalk moves to
 * CraftTutorialStatePage10 without hiding the talk.
 */
using UnityEngine;

public class CraftTutorialStatePage09 : CraftTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage10));
        }
    }
}
