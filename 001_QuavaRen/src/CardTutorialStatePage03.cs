/*
 * Tutorial step that points the player at the shop button on the first NGUI panel. Play finds the
 * "Shop" child and the first UIWidget under it, then builds a focus panel whose only touchable
 * area is that widget. A tap calls TutorialFocus.Next, and OnEvent answers the resulting
 * "NextTutorialFocus" message.
 */
using UnityEngine;

public class CardTutorialStatePage03 : CardTutorialBaseState
{   // 10-1. 캐쉬상점의 카드 획득 방법 안내
    public override void Play()
    {
        base.Play();

        // If either lookup fails, IsNullOrStop ends Play before any focus panel is created.
        Transform Target = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Shop");
        if (IsNullOrStop(Target))
            return;

        UIWidget BtnWidget = Target.GetComponentInChildren<UIWidget>();
        if (IsNullOrStop(BtnWidget))
            return;

        // The focus has to exist before FocusPanel is configured.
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
            // The focus is removed and Page04 is queued before the card shop is opened.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage04));
			MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCard();
        }
    }
}
