/// <summary>
/// 튜토리얼 진행 합니다
/// </summary>
public class TowerOfChallengeTutorialStatePage13 : TowerOfChallengeTutorialBaseStates
{
    /// <summary>
    /// 생성자
    /// </summary>
    public TowerOfChallengeTutorialStatePage13() : base()
    {

    }

    /// <summary>
    /// 상태를 실행합니다
    /// </summary>
    public override void Play()
    {
        base.Play();

        // Looks up the stage list panel by name under the first NGUI panel. If it or its
        // "EnterBtn" child is missing, IsNullOrStop ends the whole tutorial instead of leaving a
        // focus on nothing.
        UnityEngine.Transform children = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "ChallengeTowerStageListPanel");

        if (this.IsNullOrStop(children))
        {
            return;
        }

        UnityEngine.Transform selectBtn = GameUtility.FindChild(children.transform, "EnterBtn");

        if (this.IsNullOrStop(selectBtn))
        {
            return;
        }

        
        // 포커스
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // The chain builds the focus around the one button: its frame, the protector that blocks
        // the background, the effect, the touch area, and a click callback to TutorialFocus.Next.
        // RemoveButtonFunction is applied last.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            // 포커스 테두리 설정
            .SetFocusObject(selectBtn)
            // 배경 보호 설정
            .SetProtectorRectangle(selectBtn)
            // 포커스 이펙트 설정
            .AddFocusEffectRectangle(selectBtn)
            // 포커스 터치내용 설정
            .SetFocusTouch(selectBtn)
            // 포커스 터치 클릭시 이벤트 설정
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, selectBtn)
            // 버턴의 원래 함수 제거
            .RemoveButtonFunction(selectBtn);
    }

    /// <summary>
    /// 이벤트 메세지 전달
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            // The focus overlay is removed before the state changes, so it does not stay over the
            // stage list.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage14));
        }
    }
}
