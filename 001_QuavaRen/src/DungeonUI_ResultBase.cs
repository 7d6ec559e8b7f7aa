using UnityEngine;

/// <summary>
/// 던전 모드에서 결과 처리에 관한 UI 컨트롤을 담당하는 상태 파일
/// </summary>
public class DungeonUI_ResultBase : DungeonUI_Base
{
	/// <summary>
	/// All four overrides only forward to DungeonUI_Base. The result states add no handling of
	/// their own at this level.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	/// <summary>
	/// 처음 진입시 실행
	/// </summary>
	public override void OnEnter()
	{
		base.OnEnter();

	}

	/// <summary>
	/// 마지막에 진행되는 부분
	/// </summary>
	public override void OnExit()
	{
		base.OnExit();

	}

	/// <summary>
	/// 상태에서 진행되는 부분
	/// </summary>
	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// Message Recv
	/// </summary>
	/// <param name="msg"></param>
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
}
