/*
 * Monster idle state whose mode choice sends a dead monster to the death state, an auto-controlled
 * one to the auto state, and any other to manual control. Destroyable objects are exempt from the
 * death branch, so a dead one goes on to auto or manual instead.
 */
using UnityEngine;

public class MonsterCtrlState_Ready : CharCtrlState_Ready
{
	//===============================================================
	public MonsterCtrlState_Ready()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		//---------------------------------
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		//---------------------------------
	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		//---------------------------------
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		//---------------------------------

	}

	//=================================================
	protected override void RunMode()
	{
		// 죽었다(오브젝트타입인 경우 무시한다)
		if(Owner.IsDied() && !IsNotAutoDiedType())
			SetNextState(typeof(CharCtrlState_Death));
		// 자동
		else if(Owner.IsAuto == true)
			SetNextState(typeof(CharCtrlState_Auto));
		// 수동
		else
			SetNextState(typeof(CharCtrlState_Manual));
	}

	/// <summary>
	/// True only for a MonsterUnit whose status marks it destroyable. Any other owner is not
	/// exempt.
	/// </summary>
	protected bool IsNotAutoDiedType()
	{
		MonsterUnit mu = Owner as MonsterUnit;

		return mu != null && mu.MobStatus.IsDestroyableObject();
	}

	

}
