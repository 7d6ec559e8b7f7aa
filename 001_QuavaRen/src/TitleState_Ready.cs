/*
 * First title state. It initialises the Google and Facebook managers, sets the entry server and
 * switches the UI to TitleUI_Ready.
 */
using UnityEngine;

public class TitleState_Ready : TitleState_Base
{
    public TitleState_Ready()
    {
    }

    #region IGameState implementation
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.Init();
        MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.Init();
        Singleton<VData>.Instance.SetEntryServer();

        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TitleUI_Ready));
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // PatchComplete is posted at the end of TitleMain's patch step.
        if (msg.Msg == "PatchComplete")
        {
            SetNextState(typeof(TitleState_Running));
        }
    }


    #endregion
}
