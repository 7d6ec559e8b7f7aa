/*
 * Dialogue step: plays the talk, then on "NextTutorialTalk" hides the talk window and moves to
 * Page15, which shows a timed focus on the first card slot.
 */
using UnityEngine;

// X-6, 대화
public class CardTutorialStatePage14 : CardTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage15));
        }
    }
}
