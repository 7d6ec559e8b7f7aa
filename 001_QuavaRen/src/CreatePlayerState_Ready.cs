/// <summary>
/// 캐릭터 생성 스테이트
/// </summary>
public class CreatePlayerState_Ready : CreatePlayerState_Base
{
    /// <summary>
    /// 생성자
    /// </summary>
    public CreatePlayerState_Ready()
        : base()
    {

    }

    /// <summary>
    /// 상태 파라미터를 설정합니다.
    /// </summary>
    /// <param name="stateParams">파라미터 목록</param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Units and their cache are cleared before any preload, so nothing from the previous scene
        // stays.
        GameUnitManager.Instance.RemoveAllCache();
        GameUnitManager.Instance.RemoveAll();

        // Assets are preloaded only when coming from "TownScene". Any other entry skips the
        // preload and the loading background.
        if (HasParam(0) && GetParam<string>(0) == "TownScene")
        {
            //@캐릭터선택에 필요한 에셋들을 미리 로딩해 놓습니다. 
            CreatePlayerManager.Instance.PreloadEnv();
            UIManager.getinstance.CreateLoadingUIModule(LoadingType.OnlyBackground);
        }
    }

    /// <summary>
    /// 상태가 시작할때 호출됩니다.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        UIStateManager.Instance.SetNextState(typeof(CreatePlayerUI_Ready));

        // Ready only switches the UI state and moves straight on to Running, which loads the map.
        this.SetNextState(typeof(CreatePlayerState_Running));
    }
    /// <summary>
    /// 상태를 종료할때 호출됩니다.
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();
    }
    /// <summary>
    /// 이 상태일때 업데이트 처리를 합니다.
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
    /// <summary>
    /// 이벤트가 발생할 때 처리를 합니다.
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
}
