/*
 * Monster death state. When its parameters are set, it keeps the body slightly above ground level.
 * For units of grade OBJECT, it also turns off their NavmeshCut component and broadcasts a
 * message. Enter, exit and update only defer to the base class.
 */
using UnityEngine;
using Pathfinding;

public class MonsterCtrlState_Death : CharCtrlState_Death
{
	//===============================================================
	public MonsterCtrlState_Death()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		//---------------------------------
		SetFloating();

		CheckNavMesh();
	}

	//===============================================================
	private void CheckNavMesh()
	{
		MonsterUnit mu = Owner as MonsterUnit;

		if(mu != null)
		{	// 파쇄되는 오브젝트의 경우 네비게이션을 종료한다
			// Only OBJECT-grade units that have a NavmeshCut are affected, and the DeathObjectType
			// message is sent only when that component was found.
			if(mu.MobStatus.GetGrade() == eGRADE.OBJECT)
			{
				NavmeshCut mcut = mu.GetComponent<NavmeshCut>();
				if(mcut != null)
				{
					mcut.enabled = false;
					GameStateManager.SendEventMessage("DeathObjectType");
				}
			}
		}
	}

	//===============================================================
	protected void SetFloating()
	{
		Vector3 curpos = Owner.GetPosition();
		// Clamps height to at least 0.1: y = -0.3 becomes 0.1, y = 2 is unchanged, and x and z are
		// untouched.
		curpos.y = Mathf.Max(curpos.y, 0.1f);
		Owner.SetPosition(curpos);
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
}
