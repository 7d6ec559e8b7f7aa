using UnityEngine;

/// <summary>
/// 공통 보상 연출 상태
/// </summary>
public class CommonRewardEffectState : UISubState_Base
{
    /// <summary> 이펙트 오브젝트 </summary>
    GameObject StateObj;
    /// <summary> 이펙트 관리 </summary>
    CommonRewardEffect EffMng;
    /// <summary> 이펙트 데이터 </summary>
    CommonRewardEffectData Data;

    /// <summary>
    /// 파라메터 설정
    /// </summary>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        if (HasParam(0))
        {
            // Without parameter 0, Data keeps whatever value it had before.
            Data = GetParam<CommonRewardEffectData>(0);
        }
    }

    /// <summary>
    /// 진입
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        // 이펙트 생성
        if (StateObj == null)
        {
            // The effect object is created once and reused when the state is entered again; only
            // EffMng.OnEnter runs again. It goes under PanelNGUI2 when TownSubManager is valid,
            // otherwise under PanelNGUI3.
            UnityEngine.Transform parentTransform = UIManager.getinstance.PanelNGUI2.transform;
            if (!MonoSingleton<TownSubManager>.IsValid())
            {
                parentTransform = UIManager.getinstance.PanelNGUI3.transform;
            }
            StateObj = ResManager.LoadAndInstantiate("UI", "/Effect/FXUI_CommonRewardEffect", false, true);
            GameUtility.SetInstancingObject(StateObj, parentTransform, false);

            // Matching the parent's layer makes the effect render with that panel's camera.
            NGUITools.SetLayer(StateObj, parentTransform.gameObject.layer);

            EffMng = StateObj.GetComponent<CommonRewardEffect>();
        }

        // 이펙트 관리 초기화
        EffMng.OnEnter(Data);
    }

    /// <summary>
    /// 이벤트 수신
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        #region SWITCH
        switch (msg.Msg)
        {
            // 화면 닫기(연출 스킵)
            case "OnSkipClosePopup":
                // RewardFxBase sends this message on skip and on the tutorial auto-close.
                SelfRemove(false);
                break;
        }
        #endregion
    }

    /// <summary>
    /// 이탈
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();

        // 이펙트 숨김
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        // Data is a struct, so nulling Callback here changes only this state's copy. The copy held
        // by RewardFxBase is separate. After the callback runs, the next reserved state is
        // requested.
        if (Data.Callback != null)
        {
            Data.Callback();
            Data.Callback = null;
        }

        // 다음 작업 예약
        UIStateManager.SendEventMessage("OpenReserveState");
    }
}
