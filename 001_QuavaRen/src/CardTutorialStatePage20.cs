using UnityEngine;

//
public class CardTutorialStatePage20 : CardTutorialBaseState
{   
    /// <summary>
    /// Dialogue step. The talk window is not hidden, so it stays up while Page21 adds its image.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage21));
        }
    }
}
