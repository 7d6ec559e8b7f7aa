/// <summary>
/// 튜토리얼 단계 스테이트
/// </summary>
public class TutorialBaseState : CutsceneState
{
    /// <summary>
    /// 튜토리얼 플레이어
    /// </summary>
    public CutsceneTutorialPlayer OwnerTutorialPlayer = null;
    /// <summary>
    /// 생성자
    /// </summary>
    public TutorialBaseState()
        : base()
    {

    }

    /// <summary>
    /// 상태 파라미터를 설정합니다.
    /// </summary>
    /// <param name="stateParams">파라미터 목록</param>
    public override void SetParams(params object[] stateParams)
    {
        // Parameter 0 must be the owning CutsceneTutorialPlayer. Derived states call
        // SetNextTutorialState on it, so it has to be set before Play or OnEvent runs.
        base.SetParams(stateParams);

        // 튜토리얼 플레이어
        GetParam<CutsceneTutorialPlayer>(0, ref OwnerTutorialPlayer); 
    }

    /// <summary>
    /// 상태가 시작할때 호출됩니다.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();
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

    /// <summary>
    /// On null this completes the whole tutorial and logs an error. Callers must return as soon as
    /// it gives true.
    /// </summary>
    public bool IsNullOrStop<T>(T t) where T : class
    { 
        if (t == null)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CompleteTutorial();
            Debug.LogError("Tutorial IsNullOrStop");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same as IsNullOrStop for collections, except that an empty collection also ends the
    /// tutorial.
    /// </summary>
    public bool IsNullOrEmptyOrStop(System.Collections.ICollection collection)
    { 
        if (GameUtility.IsNullOrEmpty(collection))
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CompleteTutorial();
            Debug.LogError("Tutorial Collection IsNullOrEmptyOrStop");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Ends the tutorial and logs the index when the index falls outside the collection.
    /// </summary>
    public bool OutOfRangOrStop(int index, System.Collections.ICollection collection)
    { 
        if (GameUtility.OutOfRange(index, collection))
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CompleteTutorial();
            Debug.LogError("Tutorial Collection OutOfRangOrStop // Index " + index);
            return true;
        }
        return false;
    }
}
