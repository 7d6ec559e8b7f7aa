/// <summary>
/// 튜토리얼 진행 합니다
/// </summary>
public class TowerOfChallengeTutorialStatePage11 : TowerOfChallengeTutorialBaseStates
{
    /// <summary>
    /// 생성자
    /// </summary>
    public TowerOfChallengeTutorialStatePage11() : base()
    {

    }
    /// <summary>
    /// 상태 파라미터를 설정합니다.
    /// </summary>
    /// <param name="stateParams">파라미터 목록</param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    /// <summary>
    /// 상태를 실행합니다
    /// </summary>
    public override void Play()
    {
        // Base Play runs first, then the next talk line plays in the talk bubble that the earlier
        // pages left shown.
        base.Play();

        //대답하는 말 이미지
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    /// <summary>
    /// 이벤트 메세지 전달
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        // 대답말
        if (msg.Msg == "NextTutorialTalk")
        {
            // Only "NextTutorialTalk" moves on, and the talk is not hidden here, so Page12 can
            // play its line in the same bubble.
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage12));
        }
    }
}
