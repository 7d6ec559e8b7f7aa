/*
 * Runs an alert popup as a UI sub-state: the panel is loaded and parented under PanelNGUI3 on
 * first entry, filled from the first state parameter on each entry, and destroyed on exit.
 */
using System.Collections.Generic;
using UnityEngine;

public class AlertPopupState : UISubState_Base
{
	protected GameObject StateObj;

	public AlertPopupScript AlertPopup
	{
		get;
		protected set;
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Common/AlertPopup/AlertPopupPanel");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform);
			AlertPopup = StateObj.GetComponent<AlertPopupScript>();
		}
		AlertPopup.OnEnter(GetParam<AlertPopupParam>(0));
	}

	public override void OnExit()
	{
		base.OnExit();
		// Leaving the state counts as pressing OK for OK-only popups; RunOkCallback does nothing
		// if the callback already ran.
		if (AlertPopup != null && AlertPopup.Parameter.ButtonType == AlertPopupScript.BUTTONTYPE.OK)
		{
			AlertPopup.RunOkCallback();
		}
		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		string msg2 = msg.Msg;
		if (msg2 != null)
		{
			// Ok and Cancel closes remove the state only when the event's first parameter is this
			// state's popup, so another popup closing leaves this one open; ClosePopup has no
			// parameter and only runs the cancel callback.
			Dictionary<string, int> obj = new Dictionary<string, int>(3)
			{
				{ "ClosePopupOk", 0 },
				{ "ClosePopupCancel", 0 },
				{ "ClosePopup", 1 }
			};
			int value;
			if (obj.TryGetValue(msg2, out value))
			{
				switch (value)
				{
				case 0:
					if (AlertPopup == eventMessageEx.GetInParam<AlertPopupScript>(0))
					{
						SelfRemove();
					}
					break;
				case 1:
					AlertPopup.RunCancelCallback();
					break;
				}
			}
		}
	}
}
