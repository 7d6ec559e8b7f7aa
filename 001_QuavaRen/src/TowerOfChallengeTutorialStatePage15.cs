/// <summary>
/// 튜토리얼 진행 합니다
/// </summary>
public class TowerOfChallengeTutorialStatePage15 : TowerOfChallengeTutorialBaseStates
{
    /// <summary>
    /// 생성자
    /// </summary>
    public TowerOfChallengeTutorialStatePage15()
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
    }

    /// <summary>
    /// 상태를 실행합니다
    /// </summary>
    public override void Play()
    {
        base.Play();

        //대답하는 말 이미지
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    /// <summary>
    /// 이벤트 메세지 전달
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        // On the last line the talk is removed entirely rather than hidden, and the cutscene is
        // told the tutorial is complete. No next tutorial state is set.
        base.OnEvent(msg);
        // 대답말
        if (msg.Msg == "NextTutorialTalk")
        {

            //최종 액션:
            
            //대답하는 말 이미지..
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialTalk();
            //튜토리얼 끝..
            CutsceneManager.SendEventMessage("CompleteTowerOfChallengeTutorial");
        }
    }
}
