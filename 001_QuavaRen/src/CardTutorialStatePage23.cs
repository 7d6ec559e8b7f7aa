using UnityEngine;

//
public class CardTutorialStatePage23 : CardTutorialBaseState
{
    /// <summary>
    /// Last talk before the popup button. It hides the talk window before Page24.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage24));
        }
    }
}
