using UnityEngine;

/** 
 @brief 카드 강화 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage27 : CardTutorialBaseState
{
    public CardTutorialStatePage27()
        : base()
    {
        // Nothing to do.
    }

    // <summary>
    // 튜토리얼을 실행한다.
    // </summary>
    public override void Play()
    {
        base.Play();
        // The next dialogue line plays at once. The state advances only when NextTutorialTalk
        // arrives.
        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage28));
        }
    }
}
