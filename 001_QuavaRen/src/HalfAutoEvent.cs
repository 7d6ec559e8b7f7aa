/*
 * Turns on half-auto mode for a player owner for the duration in parameter 0, counting it down
 * each update. The event removes itself when the time runs out, and OnExit switches the mode off.
 */
using UnityEngine;

public class HalfAutoEvent : CharEvent
{
	CoolTime		SpwanCool		= null;		//하프 오토 지속시간
	/// <summary>
	/// The owner cast to PlayerUnit in SetParams, used to switch the half-auto flag on and off.
	/// </summary>
	PlayerUnit		OwnerPc			= null;

	public			HalfAutoEvent()
	{
	}

	//-------------------------

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		OwnerPc = Owner as PlayerUnit;
	}

	public override void	OnEnter()
	{
		base.OnEnter();
		OnHalfAuto();
	}

	//쿨타임 최신화
	public void		SetCooltime(float cooltime)
	{
		// This only extends the remaining time. For example, 3 left with a request for 5 resets to
		// 5, while 5 left with a request for 3 keeps 5.
		if (SpwanCool != null && SpwanCool.RemainingTime < cooltime)
		{
			SpwanCool.SetTime(cooltime);
		}
	}

	//하프 오토 온
	private void	OnHalfAuto()
	{
		OwnerPc.IsHalfAuto = true;
		SpwanCool = new CoolTime(GetParam<float>(0));
	}

	//하프 오토 오프
	private void	OffHalfAuto()
	{
		OwnerPc.IsHalfAuto = false;
	}

	public override void	OnUpdate()
	{
		base.OnUpdate();

		if (SpwanCool != null)
		{
			SpwanCool.TimeUpdate();
			if (SpwanCool.IsCool)
			{
				SpwanCool = null;
			}
		}

		if (SpwanCool == null)
		{
			Remove();
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffHalfAuto();
	}
}
