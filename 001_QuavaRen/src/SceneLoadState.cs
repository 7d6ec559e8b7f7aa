using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 씬 로딩기능
/// </summary>
public class SceneLoadState : GameSubState_Base
{
    /// <summary>
    /// Upper bound of the settle wait after unloading and after activation. The wait itself is
    /// capped at 0.1 s.
    /// </summary>
    private const float MIN_FLUSH_TIME = 0.5f;

    /// <summary>
    /// 로딩완료 체크
    /// </summary>
    public bool IsCompleted { get; private set; }
    /// <summary>
    /// 로딩 체크
    /// </summary>
    public bool IsLoad { get; private set; }
    /// <summary>
    /// AsyncOperation new 아니고 사용으로 받음
    /// </summary>
    public AsyncOperation AsyncState { get; private set; }
    /// <summary>
    /// 자동 전환시키기위핸 체크
    /// </summary>
    public bool IsAsyncLoad { get; private set; }

    /// <summary>
    /// 씬로딩
    /// </summary>
    public SceneLoadState()
        : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        IsLoad = IsCompleted = false;
        AsyncState = null;
        // Parameter 0 is the scene name. Parameter 1 is optional, and when it is missing the load
        // is async.
        IsAsyncLoad = !this.HasParam(1) || this.GetParam<bool>(1);

        // The state does its work in a coroutine on the owner, so SetParams returns before
        // anything is loaded.
        this.Owner.StartCoroutine(this.Main());
    }

    /// <summary>
    /// 메인
    /// </summary>
    /// <returns></returns>
    private IEnumerator Main()
    {
        // 다음 상태로전환 불풀욜
        yield return this.Owner.StartCoroutine(this.Clear());

        // 다음 상태로전환 필요
        if (this.IsAsyncLoad)
        {
            this.Owner.StartCoroutine(this.AsyncLoadLevel());
        }
        else
        {
            this.LoadLevel();
        }
    }

    private IEnumerator Clear()
    {
        float time = 0;
        AsyncOperation operation = Resources.UnloadUnusedAssets();
        while (!operation.isDone)
        {
            yield return null;
            time += Time.deltaTime;
        }

        // Waits at most 0.1 s. Example: after 0.2 s of unloading, Min(0.3, 0.1) gives 0.1. Past
        // 0.5 s the value is negative, and the coroutine resumes on the next frame.
        yield return new WaitForSeconds(Mathf.Min(MIN_FLUSH_TIME - time, 0.1f));
    }
    
    /// <summary>
    /// 비동기 로드
    /// </summary>
    /// <returns></returns>
    private IEnumerator AsyncLoadLevel()
    {
        this.AsyncState = SceneManager.LoadSceneAsync(this.GetParam<string>(0));
        if (this.AsyncState != null)
        {
            // With activation held, the load stops at progress 0.9. The scene does not activate
            // until SetAfterLoading allows it.
            this.AsyncState.allowSceneActivation = false;
        }

        yield break;
    }

    /// <summary>
    /// 강제로딩
    /// </summary>
    private void LoadLevel()
    {
        SceneManager.LoadScene(this.GetParam<string>(0));
        // Both flags are set at once. IsActiveScene is then true straight away, even though Unity
        // switches the scene on the next frame.
        this.IsCompleted = this.IsLoad = true;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // 로딩체크 업데이트
        if (this.AsyncState != null && !this.IsLoad)
        {
            // 0.9 is the point where a load with activation held stops advancing, so this marks it
            // ready to activate.
            this.IsLoad = this.AsyncState.progress >= 0.9f;
        }
    }

    /// <summary>
    /// 환경그 바꾸기용
    /// 엄청느림
    /// FixedUpdate에서 수행
    /// </summary>
    /// <remarks>
    /// Allow to activate the scene when loading reaches 90%.
    /// Due to Unity internal behavior, user must allow the scene to be activated only when scene is loaded (90%).
    /// Otherwise, AsyncOpration reports that scene is done loading while it's not really done.
    /// Allowing to activate scene must be done in Update(or something that contains it) to be safe.
    /// </remarks>
    /// <returns>환경이 바뀌면 true, 안바뀌면 false</returns>
    public bool IsActiveScene()
    {
        if (this.AsyncState != null && this.IsLoad)
        {
            // For an async load this reports whether activation was allowed, not whether the scene
            // has finished. IsCompleted is set later by WaitCompleted.
            return this.AsyncState.allowSceneActivation;
        }

        if (this.IsCompleted)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 환경그 바꾸기용
    /// 엄청느림
    /// Update에서 수행
    /// </summary>
    /// <remarks>
    /// Allow to activate the scene when loading reaches 90%.
    /// Due to Unity internal behavior, user must allow the scene to be activated only when scene is loaded (90%).
    /// Otherwise, AsyncOpration reports that scene is done loading while it's not really done.
    /// Allowing to activate scene must be done in Update(or something that contains it) to be safe.
    /// </remarks>
    public void SetAfterLoading()
    {
        if (this.AsyncState != null && this.IsLoad)
        {
            this.AsyncState.allowSceneActivation = true;
            // Does nothing until OnUpdate has seen progress reach 0.9.
            this.Owner.StartCoroutine(WaitCompleted());
        }
    }

    private IEnumerator WaitCompleted()
    {
        float time = 0;
        while (this.AsyncState != null && !this.AsyncState.isDone)
        {
            yield return null;
            time += Time.deltaTime;
        }

        yield return new WaitForSeconds(Mathf.Min(MIN_FLUSH_TIME - time, 0.1f));

        IsCompleted = true;
    }

    /// <summary>
    /// 씬 내리고 다른환경 만들때 쓰는 명령어
    /// 씬은 못내리기때문에 강제로 벗어나게한후 갱신해주는 역활
    /// </summary>
    /// <returns></returns>
    public void RemoveScene()
    {
        // Releases a load still held at 90% so it does not stay pending after this state drops its
        // reference.
        if (this.AsyncState != null && !this.AsyncState.allowSceneActivation)
        {
            this.AsyncState.allowSceneActivation = true;
        }

        this.AsyncState = null;
        this.IsLoad = this.IsCompleted = false;
    }

    public override void OnExit()
    {
        base.OnExit();
        RemoveScene();
    }
}
