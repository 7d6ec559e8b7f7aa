/*
 * Shared behaviour for dungeon result states. On enter, the avatar's HitEffect event is removed,
 * and on exit the owner's map is removed.
 */
using UnityEngine;

public class DungeonState_ResultBase : DungeonState_Base
{
	public DungeonState_ResultBase()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
		{
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.RemoveEvent(typeof(HitEffect), false);
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();

		if (Owner != null)
		{
			Owner.RemoveMap();
		}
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

/// <summary>
/// The failed result stops the avatar's input and auto mode and sends the chapter result, built
/// with GetResult(false), to the battle server right away.
/// </summary>
public class DungeonState_ResultFalied : DungeonState_ResultBase
{
	public DungeonState_ResultFalied()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
		
		SendReq();
	}
	
	/// <summary>
	/// Virtual so that a derived result state can send a different request.
	/// </summary>
	public virtual void SendReq()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ResultSingleChapter(NetworkManager.hostID1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, Singleton<VData>.Instance.Dungeon.GetResult(false));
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
		
		// The state does not leave until the server's FailedSingleChapter event arrives, and then
		// it returns to town.
		if (msg.Msg == EventMessageDefine.FailedSingleChapter)
		{
			SetNextState(typeof(TownState_Ready));
		}
	}
}
