/*
 * Dialogue step after the popup button tap: plays the talk, then on "NextTutorialTalk" hides the
 * talk window and moves to Page26.
 */
using UnityEngine;

// X-15-2, 대화
public class CardTutorialStatePage25 : CardTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage26));
        }
    }
}
