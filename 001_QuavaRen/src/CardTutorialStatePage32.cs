using UnityEngine;

/** 
 @brief 카드 강화 튜토리얼 State
 @date 2017.01.11
 */

public class CardTutorialStatePage32 : CardTutorialBaseState
{    
    public CardTutorialStatePage32()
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
        // 강화 성공 말풍선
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
            // The talk is hidden, not removed, because Page36 plays it again.
            TutorialManager.Instance.TutorialTalk.Hide();            
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage33));

            // 다음으로 누르면 팝업 안 닫혀있는 상태이므로,
            // 이 곳에서 팝업을 닫도록 요청
            UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");            
        }
    }
}
