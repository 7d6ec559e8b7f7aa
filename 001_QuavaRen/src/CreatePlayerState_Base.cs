/// <summary>
/// 캐릭터 생성 스테이트
/// </summary>
public class CreatePlayerState_Base : GameState_Base
{
    /// <summary>
    /// 생성자
    /// </summary>
    public CreatePlayerState_Base()
        : base()
    {

    }

    /// <summary>
    /// 상태 파라미터를 설정합니다.
    /// </summary>
    /// <param name="stateParams">파라미터 목록</param>
    public override void SetParams(params object[] stateParams)
    {
        // Parameters pass through unchanged. The Ready and Running states build on this.
        base.SetParams(stateParams);
    }

    /// <summary>
    /// 이 상태일때 업데이트 처리를 합니다.
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
}
