using UnityEngine;

// 카드에대한 간략한 설명
public class CardTutorialStatePage18 : CardTutorialBaseState
{   
    /// <summary>
    /// Short talk about the card. It hides the talk window before Page19 highlights the description
    /// popup.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage19));
        }
    }
}
