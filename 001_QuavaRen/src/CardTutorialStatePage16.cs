/*
 * Dialogue step after the timed icon highlight: plays the talk, then on "NextTutorialTalk" hides
 * the talk window and moves to Page17, which focuses the slot's round sprite.
 */
using UnityEngine;

// X-7-2. 
public class CardTutorialStatePage16 : CardTutorialBaseState
{   
    public override void Play()
    {
        
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialTalk") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage17));
        }
    }
}
