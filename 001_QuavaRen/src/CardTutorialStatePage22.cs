using UnityEngine;

//
public class CardTutorialStatePage22 : CardTutorialBaseState
{
    /// <summary>
    /// Dialogue step that continues the talk from Page21 without hiding it.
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage23));
        }
    }
}
