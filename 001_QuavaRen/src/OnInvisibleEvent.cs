/*
 * Hides the owner when the event is entered and shows it again on exit. There is no timer, so
 * visibility follows the event's lifetime.
 */
using UnityEngine;

public class OnInvisibleEvent : CharEvent
{
	public			OnInvisibleEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );
	}

	public override void	OnEnter()
	{
		base.OnEnter();
		OnInvisible();
	}

	protected void	OnInvisible()
	{
		Owner.SetVisible(false);
	}

	protected void	OffInvisible()
	{
		Owner.SetVisible(true);
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffInvisible();
	}
}
