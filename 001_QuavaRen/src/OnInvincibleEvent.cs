/*
 * Sets owner invincibility under the animation event tag as soon as parameters are set, and clears
 * that tag on exit, so it lasts for the event's lifetime.
 */
using UnityEngine;

public class OnInvincibleEvent : CharEvent
{
	public			OnInvincibleEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );

		OnInvincible();
	}

	protected void	OnInvincible()
	{
		Owner.SetInvincible(true, "AniEvent");
	}

	protected void	OffInvincible()
	{
		Owner.SetInvincible(false, "AniEvent");
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffInvincible();
	}
}
