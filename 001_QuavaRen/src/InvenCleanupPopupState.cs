/*
 * Wraps the cleanup popup as a UI sub-state. SetParams takes the cleanup mode from parameter 0,
 * and OnEnter creates the popup prefab once and initialises it with that mode. OnExit destroys the
 * popup and writes the local options to storage, so checkbox choices persist only after the state
 * closes. Confirm and close click events reach the popup or remove the state.
 */
using UnityEngine;

public class InvenCleanupPopupState : UISubState_Base
{
	InvenCleanupPopup PopupMng;
	GameObject StateObj;
	
	InvenCleanupMode Mode;
	
	
	public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );
		Mode = GetParam<InvenCleanupMode>(0);
	}
	
	public override void OnEnter() 
	{
		base.OnEnter();
		
		if (StateObj == null)
		{
			// The prefab is loaded only when no instance exists; later entries reuse it and re-run
			// Init.
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/Ctrls/InvenCleanupPopup", false, true);
			
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform, false);
			
			PopupMng = StateObj.GetComponent<InvenCleanupPopup>();
		}
		
		PopupMng.Init(Mode);
	}
	
	public override void OnExit() 
	{
		base.OnExit();
		
		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
		
		// Saves the options that the frames stored in LocalInfo while the popup was open.
		LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
	}
	
	public override void OnActive()
	{
		base.OnActive();
		
		if (StateObj != null)
		{
			StateObj.SetActive(true);
		}
	}
	
	public override void OnInactive()
	{
		base.OnInactive();
		
		if (StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}
	
	public override void OnEvent (EventMessage msg)
	{
		base.OnEvent (msg);
		EventMessageEx send = msg as EventMessageEx;
		
		switch(msg.Msg)
		{
		// The mode's frame performs the send.
		case "OnClickConfirmCleanupPopup": PopupMng.OnConfirmCleanup(); break;
		
		case "OnClickCloseCleanupPopup": SelfRemove(false); break;
		}
	}
}
