/*
 * Works like the shop step, but for the "Bag" child of the first NGUI panel. The first UIWidget
 * under it is the touch, shield and highlight area, while the click callback is registered on the
 * parent Target. A tap calls TutorialFocus.Next, and "NextTutorialFocus" removes the focus and
 * moves to Page12.
 */
using UnityEngine;

// X-4-1. 가방 메뉴 안내 시작
public class CardTutorialStatePage11 : CardTutorialBaseState
{   
    public override void Play()
    {
        base.Play();

		Transform		Target = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Bag");

		if (IsNullOrStop (Target))
			return;
		
		// Only the first UIWidget found under Target is used, and Play stops if there is none.
		UIWidget BtnWidget = Target.GetComponentInChildren<UIWidget>();
		if(IsNullOrStop(BtnWidget))
			return;

		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
			.SetFocusObject(new Transform[] { BtnWidget.cachedTransform, Target })
			.SetProtectorRectangle(new Transform[] { BtnWidget.cachedTransform })
			.AddFocusEffectRectangle(new Transform[] { BtnWidget.cachedTransform })
			.SetFocusTouch(new Transform[] { BtnWidget.cachedTransform })
			.AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage12));
        }
    }
}
