using UnityEngine;

/** 
 @brief 카드 강화 + 장착 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage36 : CardTutorialBaseState
{
    public CardTutorialStatePage36()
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
        // 카드 장착 말풍선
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
            // The talk is removed rather than hidden, because this is the last card page.
            // Completion goes to the cutscene manager, not to a next state.
            TutorialManager.Instance.RemoveTutorialTalk();
            CutsceneManager.SendEventMessage("CompleteCardTutorial");                             
        }
    }
}
