/*
 * UI sub-state for the forced user agreement popup. Closing is locked from SetParams until the
 * OnConfirmAllAgreements event unlocks it and removes the state. OnEnter loads the popup from
 * local resources and parents it to the Transform in parameter 0. OnExit destroys the popup,
 * removes the privacy and terms webviews and saves the agreement flag to local app info.
 */
using UnityEngine;

public class UserAgreementsPopupState : UISubState_Base
{
    private GameObject StateObj;
    private UserAgreementsPopup PopupMng;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // 게임 시작 후 강제로 동의 하나 강제 이므로 팝업 잠금 상태로 진행
        this.SetPossibleClose(false);
    }

    public override void OnEnter()
    {
		base.OnEnter();

        if (this.StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("LocalResource", "UI/UserAgreementsPopup", true, true);
            // Parameter 0 must be the parent Transform for the popup.
            GameUtility.SetInstancingObject(StateObj, GetParam<Transform>(0), false);

            PopupMng = StateObj.GetComponent<UserAgreementsPopup>();
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        // object
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
        
        // webview
        MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.RemoveWebview(WebviewType.Privacy, true);
        MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.RemoveWebview(WebviewType.Terms, true);

        // local info
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsAgreements = true;
        // Because the flag is saved in OnExit, any exit of this state stores IsAgreements as true.
        LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
    }


    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if(msg.Msg == "OnConfirmAllAgreements")
        {
            // Closing is unlocked before SelfRemove, undoing the lock set in SetParams.
            this.SetPossibleClose(true);

            this.SelfRemove();
        }
    }
}
