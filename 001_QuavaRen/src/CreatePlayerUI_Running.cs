/*
 * Main create-player state. On setup it sends a "SetLockClosePopupSetting" event and opens
 * CharacterSelectState as its popup; on entry it logs the screen as "CreatePlayer".
 */
using UnityEngine;

public class CreatePlayerUI_Running : CreatePlayerUI_Base
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		SetPopup(typeof(CharacterSelectState));
	}

    public override void OnEnter()
    {
        base.OnEnter();
        MonoSingletonWithCreateDontDestory< ApplicationManager >.Instance.LogScreen("CreatePlayer");
    }


	public override void OnExit()
	{
		base.OnExit();
	}


	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
	    base.OnEvent(msg);

	    EventMessageEx ex = msg as EventMessageEx;
	}
}
