/*
 * UI substate that hosts the collect channel popup. SetParams takes the channel list as parameter
 * 0. OnEnter instantiates the popup prefab under PanelNGUI1 if it does not exist yet and passes
 * the list to it, and OnExit destroys it. OnActive and OnInactive only show or hide it. Events
 * route row clicks to the popup's selection and turn the move button into a channel-change
 * request. A channel-change response or the close button removes the state.
 */
using System.Collections.Generic;
using UnityEngine;

public class CollectChannelPopupState : UISubState_Base 
{
	GameObject StateObj = null;
	CollectChannelPopup PopupMng = null;

	List<QuavaRen.CDungeon.HeroInfoSimple> ChannelList;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		this.ChannelList = this.GetParam<List<QuavaRen.CDungeon.HeroInfoSimple>>(0);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Dungeon/Collect/ChannelPopup/CollectChannelPopup", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
		}

		if (StateObj != null)
		{
			PopupMng = StateObj.GetComponent<CollectChannelPopup>();
			if (PopupMng != null)
			{
				PopupMng.Init(ChannelList);
			}
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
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

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// The cast is only read in the row-click case, where the row's index arrives as in-param 0
		// from CollectChannelCtrl.OnClickCtrl.
		EventMessageEx evt = msg as EventMessageEx;
		switch (msg.Msg)
		{
			case "OnClickChannelCtrl":
				if (PopupMng != null)
				{
					PopupMng.OnChangeSelectIndex(evt.GetInParam<int>(0));
				}
				break;
			case "OnClickMoveCollectChannel":
				this.OnMoveChannel();
				break;
			case "RES_ChannelChange":
			// The popup closes only after the server replies to a channel change, not when the
			// request is sent.
			case "OnClickCloseChannelPopup":
				this.SelfRemove(false);
				break;
		}
	}

	private void OnMoveChannel()
	{
		if (PopupMng == null)
		{
			return;
		}
		// Nothing is sent unless the selected index is inside the list and its entry is non-null.
		if (!GameUtility.OutOfRange(PopupMng.SelectIndex, ChannelList) && ChannelList[PopupMng.SelectIndex] != null)
		{
			int channelIdx = (int)ChannelList[PopupMng.SelectIndex].channel_index;
			// The chosen channel is compared with the current Collect.RoomID. If they match, an
			// alert is shown and no request is sent.
			if (channelIdx.Equals(Singleton<VData>.Instance.Collect.RoomID))
			{
				// 현재와 같은 채널로 이동이 불가능합니다.
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(34034), AlertPopupScript.BUTTONTYPE.OK);
				return;
			}
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_ChannelChange(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, channelIdx);
		}
	}
}
