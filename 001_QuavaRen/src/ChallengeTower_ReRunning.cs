/*
 * Running state that plays the next stage in the already loaded scene. Unlike
 * ChallengeTower_Running, its InitScene loads no map: it restarts the stage logic and rebinds the
 * camera, UI and avatar. SetParams runs the status, pool and speech setup again after the base
 * setup.
 */
using UnityEngine;
using System.Collections;
using QuavaRen;

public class ChallengeTower_ReRunning : ChallengeTower_RunningBase
{
    public ChallengeTower_ReRunning() : base()
    {

    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        //check Stage Clear, ReRunning Can Done
        InitStatusManager();

        //ReRunning Call Because Folling  Function
        InitPoolManager();
        InitSpeechManager();
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    protected override void InitDungeon()
    {
        // The tower row comes from the saved tower index, and the stage passed to Init comes from
        // GetCurrentLevelStage.
        TableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);

        //Load PcCollider
        LoadPcCollider();

        // The existing logic manager is reused when present; Init resets its flags and starts the
        // new stage's countdown.
        if (LogicManager == null)
            LogicManager = new ChallengeTowerLogicManager();
        LogicManager.Init(TableInfo, Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage());
        
        Camera.main.gameObject.transform.parent = null;
        CameraTransparentlyEffect cameraTr = Camera.main.GetComponent<CameraTransparentlyEffect>();
        if(cameraTr != null)
        {
            GameObject.Destroy(cameraTr);
        }
    }

    protected override IEnumerator InitScene()
    {
        InitDungeon();

        while (MonoSingleton<GameMain>.IsValid() == false || MonoSingleton<GameUIManger>.IsValid() == false) yield return null;

        // Camera and UI setup begin only after both GameMain and GameUIManger report valid,
        // checked once per frame.
        PlayerUnit playerUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
        MonoSingleton<GameMain>.Instance.SetAvatarCamera(playerUnit.transform, false);

        MonoSingleton<GameUIManger>.Instance.Init();

        playerUnit.PcStatus.InitHUD(playerUnit);
        ControlType type = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType();
        MonoSingleton<GameUIManger>.Instance.ControlModeChange(type);
        MonoSingleton<GameUIManger>.Instance.playerInfo.Init();
        MonoSingleton<GameUIManger>.Instance.MakeControlModeEffect();
        // StartStage switches auto battle back on after its countdown when the control mode is
        // AutoBattle.
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
        // the last stage's victory pose ends: the hero stands ready for this one
        playerUnit.AddCtrlState(typeof(CharCtrlState_Ready));
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion
}
