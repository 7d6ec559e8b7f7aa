/*
 * Entry state of the create-player flow; its only work is to schedule CreatePlayerUI_Running as
 * the next state during SetParams.
 */
using UnityEngine;

public class CreatePlayerUI_Ready : CreatePlayerUI_Base
{

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		SetNextState( typeof(CreatePlayerUI_Running) );
	}

    public override void OnEnter()
    {
        base.OnEnter();
    }


	public override void OnExit()
	{
		base.OnExit();
	}


	public override void OnUpdate()
	{
		base.OnUpdate();
	}

}
