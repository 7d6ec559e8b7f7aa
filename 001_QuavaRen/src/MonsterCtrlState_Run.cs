/*
 * Running state for monsters that, in auto mode, returns to Ready if the monster stays near one
 * spot too long. SetParams anchors the start position and clears the timer. Each update then
 * measures distance from that anchor.
 */
using UnityEngine;

public class MonsterCtrlState_Run : CharCtrlState_Run
{
	// 패스파인드 보정 시간
	private const float ReFindPathTime = 0.5f;
	
	private const float CheckRadius = 0.3f;
	// 리패스
	private Vector3 PrevPosition;
	private float WaitTime;

	//===============================================================
	public MonsterCtrlState_Run()
		: base()
	{ }

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		//---------------------------------
		PrevPosition = Owner.GetPosition();
		WaitTime = 0.0f;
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

	private void CheckWaiting()
	{   // 수동모드
		if (false == Owner.IsAuto)
			return;

		// 벽이나 큰 장애물등에 부딫혀 Ready 상태로 가지 못했다
		if (Vector3.Distance(PrevPosition, Owner.GetPosition()) < CheckRadius)
		{   // 적에게 가지 못하고 있다
			// Time builds up while the monster is within 0.3 of the anchor. Ten frames of 0.06 s
			// with almost no movement total 0.6 s, which is over 0.5, so the state goes to Ready.
			// Moving 0.3 or more resets both the timer and the anchor.
			WaitTime += Owner.DeltaTime();
			if (WaitTime > ReFindPathTime)
				SetNextState(typeof(MonsterCtrlState_Ready));
		}
		else
		{
			WaitTime = 0.0f;
			PrevPosition = Owner.GetPosition();
		}
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		//---------------------------------
		CheckWaiting();
	}

}
