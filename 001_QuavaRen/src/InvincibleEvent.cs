/*
 * Makes the owner invincible for the duration in parameter 0, tagging the request with this
 * event's name. The event removes itself once the timer counted down in OnUpdate runs out, and
 * OnExit clears the same tag.
 */
using UnityEngine;

public class InvincibleEvent : CharEvent
{
	CoolTime		InvincibleCool		= null;		//무적 지속시간

	public			InvincibleEvent() { }

	//-------------------------

	public override void	OnEnter()
	{
		base.OnEnter();
		OnInvincible();
	}

	//무적 온
	private void	OnInvincible()
	{
		Owner.SetInvincible(true, "InvincibleEvent");
		InvincibleCool = new CoolTime(GetParam<float>(0));
	}

	//무적 오프
	private void	OffInvincible()
	{
		Owner.SetInvincible(false, "InvincibleEvent");
	}

	public override void	OnUpdate()
	{
		base.OnUpdate();

		//무적 종료 쿨
		if (InvincibleCool != null)
		{
			InvincibleCool.TimeUpdate();
			if (InvincibleCool.IsCool)
			{
				InvincibleCool = null;
			}
		}

		//무적 종료
		if (InvincibleCool == null)
		{
			Remove();
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffInvincible();
	}
}
