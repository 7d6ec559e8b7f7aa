/*
 * UI sub-state that shows the invite popup for a friend list. It builds the window on entry,
 * destroys it on exit, and redraws it without resetting on "RefreshInvite".
 */
using UnityEngine;
using System.Collections.Generic;

public class InvitePopupState : UISubState_Base
{
	InvitePopupWnd	WndObject							= null;
	InvitePosition	InvitePos;
	List<QuavaRen.CUserFriend> FriendList					= null;

	public InvitePopupState() : base()
	{
	}

	/// <summary>
	/// Parameter 1 is the invite position; parameter 0, the friend list, is read in OnEnter.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		InvitePos							= GetParam<InvitePosition>(1);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		FriendList = GetParam<List<QuavaRen.CUserFriend>>(0);

		CreateObejct();
	}

	/// <summary>
	/// The prefab is loaded only when no window exists yet, and the first fill passes reset as
	/// true.
	/// </summary>
	protected void	CreateObejct()
	{
		GameObject wndObject = null;

		if (null == WndObject)
		{
			wndObject = ResManager.LoadAndInstantiate("UI", "Common/Invite/InvitePopup");
		}

		if (null != wndObject)
		{
			GameUtility.AddChild(wndObject, UIManager.getinstance.PanelNGUI1);
			WndObject = wndObject.GetComponent<InvitePopupWnd>();
		}

		RefreshData(true);
	}

	protected void	RefreshData(bool reset)
	{
		if (null != WndObject)
		{
			WndObject.SetData(FriendList, InvitePos, reset);
		}
	}

	protected void	RemoveObejct()
	{
		if (null != WndObject)
		{
			ResManager.Destroy(WndObject.gameObject);
		}

		WndObject = null;
	}

	public override void OnExit()
	{
		base.OnExit();

		RemoveObejct();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// Sent by InvitePopupWnd's close handler.
		if (msg.Msg == "CloseInvitePopup")
		{
			SelfRemove();
		}
		else if (msg.Msg == "RefreshInvite")
		{
			RefreshData(false);
		}
	}
}
