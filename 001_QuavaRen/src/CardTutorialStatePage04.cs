/*
 * Dialogue step: plays the current talk and moves to Page05 on "NextTutorialTalk", leaving the
 * talk window shown because Page05 also plays talk.
 */
using UnityEngine;

// 11-1. 이 지역의 카드는 상단에 표시됨
public class CardTutorialStatePage04 : CardTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage05));
        }
    }
}
