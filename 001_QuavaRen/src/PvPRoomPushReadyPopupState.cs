/*
 * Shows the ready-check alert in a PvP room, built on the alert popup state. OnEnter creates the
 * alert panel one depth below its prefab, then resets the click flag and the timer values. OnExit
 * looks at how the popup closed. If no button was clicked and RemainSec is still above zero, it
 * sends "OutPvPRoom" for yes/no popups and "OnClickPvPRoomReady" otherwise. Then it destroys the
 * panel.
 */
using UnityEngine;

public class PvPRoomPushReadyPopupState : AlertPopupState
{
	public float WAIT_TIME_NOT_READY_MEMBER = 20f;

	public float RemainSec;
	public float InitTime;
	public bool IsClickBtn = false;


	#region OnEnter
	public override void OnEnter()
	{
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Common/AlertPopup/AlertPopupPanel");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

			AlertPopup = StateObj.GetComponent<AlertPopupScript>();

			UIPanel panel = StateObj.GetComponent<UIPanel>();
			if(panel != null)
			{
				// Lowering the depth by one draws this panel under others that keep the prefab's
				// depth.
				panel.depth -= 1;
			}
		}

		// These are reset on every entry, so a reused state starts with a full wait time and no
		// recorded click.
		IsClickBtn = false;
		InitTime = Time.realtimeSinceStartup;
		RemainSec = WAIT_TIME_NOT_READY_MEMBER;
		AlertPopup.OnEnter(GetParam<AlertPopupParam>(0));
	}
	#endregion

	#region OnExit
	public override void OnExit()
	{
		if(IsClickBtn == false && RemainSec > 0)
		{
			if(AlertPopup.Parameter.ButtonType == AlertPopupScript.BUTTONTYPE.YESORNO)
			{
				UIStateManager.SendEventMessage("OutPvPRoom", true);
			}
			else
			{
				UIStateManager.SendEventMessage("OnClickPvPRoomReady");
			}
		}

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}
	#endregion

	#region OnEvent
	public override void OnEvent(EventMessage msg)
	{
		EventMessageEx sendMsg = msg as EventMessageEx;
		switch (msg.Msg)
		{
			case "ClosePopupOk":
			case "ClosePopupCancel":
				// Only close messages from this popup's own AlertPopupScript remove the state.
				// Close messages from other alerts are ignored.
				if(AlertPopup == sendMsg.GetInParam<AlertPopupScript>(0))
					this.SelfRemove(false);
				break;
		}
	}
	#endregion
}
