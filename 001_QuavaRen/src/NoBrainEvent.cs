/*
 * Puts the owner into the no-brain state, tagged with this event's name, for the duration in
 * parameter 0. The event removes itself when the timer runs out, and OnExit turns the state off.
 */
using UnityEngine;

public class NoBrainEvent : CharEvent
{
	CoolTime		SpwanCool		= null;		//스폰 지속시간

	public			NoBrainEvent() { }

	//-------------------------

	public override void	OnEnter()
	{
		base.OnEnter();
		OnNoBrain();
	}

	//사념체 온
	private void	OnNoBrain()
	{
		Owner.SetNoBrain(true, "NoBrainEvent");
		SpwanCool = new CoolTime(GetParam<float>(0));
	}

	//사념체 오프
	private void	OffNoBrain()
	{
		Owner.SetNoBrain(false, "NoBrainEvent");
	}

	public override void	OnUpdate()
	{
		base.OnUpdate();

		//사념체 종료 쿨
		if (SpwanCool != null)
		{
			SpwanCool.TimeUpdate();
			if (SpwanCool.IsCool)
			{
				SpwanCool = null;
			}
		}

		//사념체 종료
		if (SpwanCool == null)
		{
			Remove();
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffNoBrain();
	}
}
