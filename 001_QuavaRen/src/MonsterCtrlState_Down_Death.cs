/*
 * Monster version of the down-death state. Every override only calls the base method, so all of
 * its behaviour comes from CharCtrlState_Down_Death.
 */
using UnityEngine;

public class MonsterCtrlState_Down_Death : CharCtrlState_Down_Death
{
	//===============================================================
	public MonsterCtrlState_Down_Death()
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
	public override void OnUpdate()
	{
		base.OnUpdate();
		//---------------------------------

	}
}
