/*
 * Container state for the challenge tower that opens ChallengeTowerLevelSelectState as soon as its
 * parameters are set. Its RemovePopup override makes backing out of the level select close every
 * popup it holds, and "CloseChallengeTowerPopup" removes the state itself.
 */
using Nettention.Proud;
using UnityEngine;

public class ChallengeTowerMainState : UISubState_Base
{
    #region Public

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        SetPopup(typeof(ChallengeTowerLevelSelectState));
        SetTitle();
    }

    private void SetTitle()
    {
        UIStateManager.SendEventMessage("SetTownModeTitleText", TableHelper.GetText(11002));
    }

    #endregion Public

    #region Override

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnActive()
    {
        base.OnActive();
    }

    public override void OnInactive()
    {
        base.OnInactive();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    /// <summary>
    /// The popup is captured before base.RemovePopup detaches it. If it was the level select, the
    /// result of RemoveAllPopup replaces the base result.
    /// </summary>
    public override RemoveType RemovePopup(bool isActive = true)
    {
        UISubState_Base RemovePopupObj = Popup;

        RemoveType removeType = base.RemovePopup(isActive);

        if (RemovePopupObj != null
            && RemovePopupObj.GetType() == typeof(ChallengeTowerLevelSelectState))
        {
            return RemoveAllPopup();
        }
        return removeType;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "CloseChallengeTowerPopup":
                SelfRemove();
                break;
        }
    }

    #endregion Override
}
