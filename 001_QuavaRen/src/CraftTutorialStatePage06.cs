using UnityEngine;

/** 
 @brief 스텟 강화 튜토리얼 State
 @date 2017.02.10
 */

public class CraftTutorialStatePage06 : CraftTutorialBaseState
{
    public CraftTutorialStatePage06()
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
        // The talk is shown after the item is selected, and it advances on NextTutorialTalk.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage07));
        }
    }
}
