/*
 * Sub-state that owns the server-select popup. OnEnter loads the prefab under PanelNGUI2 when it
 * is not already loaded, then refreshes the popup from current data, and OnExit destroys it. Item
 * clicks set the selected lobby, refresh the recommended row and update the title's server name.
 * The confirm event removes this sub-state.
 */
using QuavaRen;
using UnityEngine;

public class ServerSelectState : UISubState_Base
{
	protected GameObject StateObj;

	protected ServerSelectPopup ServerSelectPopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		// An existing popup object is reused, and only its contents are refreshed.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "Title/ServerSelectPopup");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, isSetLayer: false);
			ServerSelectPopup = StateObj.GetComponent<ServerSelectPopup>();
		}
		ServerSelectPopup.OnEnter();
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

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		string msg2 = msg.Msg;
		if (msg2 != null)
		{
			switch (msg2)
			{
			case "OnServerItemClick":
				// The first in-parameter is the CLobbyInfo that ServerSelectListItem.OnItemClick
				// sends.
				Singleton<VData>.Instance.ServerData.SetSelectLobbyInfo(eventMessageEx.GetInParam<CLobbyInfo>(0));
				Singleton<VData>.Instance.ServerData.SetAtLobby();
				ServerSelectPopup.RefeshList();
				if (MonoSingleton<TitleMain>.IsValid())
				{
					MonoSingleton<TitleMain>.Instance.RenewalServerName();
				}
				break;
			case "ServerSelectListOnConfirmClick":
				SelfRemove();
				break;
			}
		}
	}
}
