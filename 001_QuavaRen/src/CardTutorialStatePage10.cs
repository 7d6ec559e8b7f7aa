/*
 * Dialogue step after the back-button tap: plays the talk, then on "NextTutorialTalk" hides the
 * talk window and switches to Page11, which focuses the bag button.
 */
using UnityEngine;

// X-3-2
public class CardTutorialStatePage10 : CardTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage11));
        }
    }
}
