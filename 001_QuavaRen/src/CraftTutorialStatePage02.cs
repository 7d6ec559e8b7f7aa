using UnityEngine;

/** 
 @brief 스텟 강화 튜토리얼 State
 @date 2017.02.10
 */

public class CraftTutorialStatePage02 : CraftTutorialBaseState
{
    public CraftTutorialStatePage02()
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

        // Town popups are closed again, with the same 0.4 value as Page01, before the next line
        // plays.
        TutorialManager.Instance.CloseAllPopupTownAndToggle(0.4f);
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
            // The talk is hidden, not removed, because Page04 plays it again.
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage03));
        }
    }
}
