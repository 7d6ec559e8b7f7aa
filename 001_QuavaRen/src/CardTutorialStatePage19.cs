/*
 * Highlights the "WidgetTutorial" child of the card description popup on the second NGUI panel for
 * two seconds, then moves on. The popup search includes inactive objects, and Play stops if either
 * lookup fails. No touch area is set, so the timer calls TutorialFocus.Next and the
 * "NextTutorialFocus" handler moves to Page20.
 */
using UnityEngine;

// X-10, 카드 설명 팝업 드래그 눌러준다.
public class CardTutorialStatePage19 : CardTutorialBaseState
{  
    public override void Play()
    {
        base.Play();

        CardDescriptionPopup Popup = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<CardDescriptionPopup>(true);
        if (IsNullOrStop(Popup))
            return;

        Transform Target = GameUtility.FindChild(Popup.transform, "WidgetTutorial");
        if (IsNullOrStop(Target))
            return;
        
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
                .SetFocusObject(new Transform[] { Target })
                .SetProtectorRectangle(new Transform[] { Target })
                .AddFocusEffectRectangle(new Transform[] { Target })
                .SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage20));
        }
    }
}
