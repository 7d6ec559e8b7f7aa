using UnityEngine;

/// <summary>
/// town 컨텐츠는 스택구조 개념을 적용하지 않지만 참조용으로 사용
/// </summary>
public class TownUI_Base : UIState_Base
{
    public TownUI_Base() : base()
    {       
    }

    /// <summary>
    /// These overrides only forward to the base class.
    /// </summary>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

}
