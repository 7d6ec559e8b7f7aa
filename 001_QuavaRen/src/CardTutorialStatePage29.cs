using UnityEngine;

/** 
 @brief 카드 강화 튜토리얼 State
          - 확률 설명 및 잔여시간 설명
 @date 2017.01.11
 */

public class CardTutorialStatePage29 : CardTutorialBaseState
{
    public CardTutorialStatePage29()            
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
        // This explains the rate and the remaining time. The talk is hidden rather than removed,
        // because later pages play it again.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage30));
        }
    }
}
