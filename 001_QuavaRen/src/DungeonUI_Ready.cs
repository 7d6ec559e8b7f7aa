/*
 * A dungeon UI state whose parameter, enter, exit, update and event hooks all pass straight to
 * DungeonUI_Base and add nothing.
 */
using UnityEngine;

/// <summary>
/// DungeonUI중에서 던전 진입하기 전 컨트롤 상태파일
/// </summary>
public class DungeonUI_Ready : DungeonUI_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();

	}

	public override void OnUpdate()
	{
		base.OnUpdate();

	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}


}
