/*
 * Runs the make-room popup as a UI sub-state. It loads the popup on enter, shows or hides it on
 * active and inactive, and destroys it on exit. On the make-room click it checks the length of the
 * typed name. If the length is valid, it sends a room-creation request to the server with the name
 * and the popup's private flag.
 */
using UnityEngine;

public class PvPMakeRoomPopupState : UISubState_Base
{
	#region Members
	private GameObject StateObj;

	private PvPMakeRoomPopup PopupMng;
	#endregion

	#region SetParams
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	#endregion

	#region OnEnter
	public override void OnEnter()
	{
		base.OnEnter();

		if(StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Ctrls/Popup/PvPMakeRoomPopup");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

			PopupMng = StateObj.GetComponent<PvPMakeRoomPopup>();
		}
	}
	#endregion

	#region OnExit
	public override void OnExit()
	{
		base.OnExit();

		if(StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}
	#endregion

	#region OnActive
	public override void OnActive()
	{
		base.OnActive();

		if(StateObj != null)
		{
			StateObj.SetActive(true);
		}
	}
	#endregion

	#region OnInactive
	public override void OnInactive()
	{
		base.OnInactive();

		if(StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}
	#endregion

	#region OnEvent
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		EventMessageEx sendMsg = msg as EventMessageEx;

		switch(msg.Msg)
		{
			case "OnClickPvPMakeRoom":
				string roomName = PopupMng.InputRoomName.value;
				// This is the count of UTF-16 chars, the same as roomName.Length.
				int strCount = roomName.ToCharArray().Length;
				// Names of 2 to 20 chars pass. For example, "A" (1 char) or a 21-char name shows
				// the alert and sends no request.
				if(strCount < 2 || strCount > 20)
				{
					UIManager.getinstance.AlertPopupState(TableHelper.GetText(66123), AlertPopupScript.BUTTONTYPE.OK, null);
					return;
				}

				// The flag is set before the request goes out, so it is already true by the time
				// any reply can arrive.
				Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
				// The request is sent reliably to the server host, with the name as typed and the
				// private flag read from the check mark.
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomCreate(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, roomName, PopupMng.IsPrivateRoom);
				break;
		}
	}
	#endregion
}
