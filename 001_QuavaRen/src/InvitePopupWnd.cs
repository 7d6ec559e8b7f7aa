/*
 * Window behaviour that passes list data to its InvitePopupList and reports closing as a
 * "CloseInvitePopup" event.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvitePopupWnd : MonoBehaviour
{
	public InvitePopupList PopupList = null;

	public void OnCloseWnd()
	{
		UIStateManager.SendEventMessage("CloseInvitePopup");
	}

	public void	SetData(List<QuavaRen.CUserFriend> listInfo, InvitePosition invitePos, bool reset)
	{
		if (null != PopupList)
		{
			PopupList.SetListInfo(listInfo, invitePos, reset);
		}
	}
}
