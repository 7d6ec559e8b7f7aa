using UnityEngine;

/// <summary>
/// 던전 모드의 UI 컨트롤 중에서도
/// 인터페이스 출력과 연출에 관련된 내용을 담당하는 기반 상태파일
/// </summary>
public class DungeonUI_Base : UIState_Base
{
	/// <summary>
	/// Both overrides only forward to UIState_Base.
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
