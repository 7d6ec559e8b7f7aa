/*
 * Base for the exchange tab states: SetParams caches the exchange window from
 * ExchangeStateManager, and ExchangeMainState treats any subclass popup as a tab.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeBaseState : UISubState_Base
{
    public ExchangeMainWnd MainWnd;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MainWnd = MonoSingletonWithCreate<ExchangeStateManager>.Instance.MainWnd;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override RemoveType RemovePopup(bool isActive = true)
    {
        return base.RemovePopup(isActive);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
}
