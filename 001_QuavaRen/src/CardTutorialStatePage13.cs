/*
 * Dialogue step: plays the talk and moves to Page14 on "NextTutorialTalk" without hiding the
 * window, because Page14 is also a talk step.
 */
using UnityEngine;

// X-5, 대화
public class CardTutorialStatePage13 : CardTutorialBaseState
{   // X-5 카드 설명 강제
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage14));
        }
    }
}
