/*
 * Sets the global time scale to the first parameter on entry and restores it to 1 on exit, which
 * affects every scaled timer in the game.
 */
using UnityEngine;

public class OnSlowEvent : CharEvent
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		OnSlow(GetParam<float>(0));
	}

	protected void OnSlow(float slowTime)
	{
		Time.timeScale = slowTime;
	}

	protected void OffSlow()
	{
		Time.timeScale = 1.0f;
	}

	public override void OnExit()
	{
		OffSlow();
		base.OnExit();
	}
}
