/*
 * Switches the owner to the control state type in parameter 0 with the animation state in
 * parameter 1 and the end time in parameter 3. The switch is skipped when both already match,
 * unless parameter 2 forces it, and the event removes itself on entry.
 */
using UnityEngine;

public class ChangeStateEvent : CharEvent
{
	public			ChangeStateEvent() { }

	//-------------------------

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		var		ctrlState = GetParam<System.Type>(0);
		var		aniState = GetParam<estateCode>(1);
		bool	force = GetParam<bool>(2);
		float	endTime = GetParam<float>(3);

		if (!Owner.IsCurrentState(ctrlState) ||
			!Owner.IsCurrentStateName(aniState) ||
			force == true)
		{
			Owner.AddStateImmediately(ctrlState, new object[] { aniState, endTime });
		}
	}

    public override void OnEnter()
    {
        base.OnEnter();
        Remove();
    }
}
