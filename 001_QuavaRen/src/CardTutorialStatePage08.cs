using UnityEngine;

// 정수 획득 이후 대화
public class CardTutorialStatePage08 : CardTutorialBaseState
{   
    /// <summary>
    /// Dialogue step after the card grant. It hides the talk window before moving to Page09.
    /// </summary>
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage09));
        }
    }
}
