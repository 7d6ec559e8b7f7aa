using UnityEngine;

/// <summary>
/// A web page in a popup (notice, coupon, QnA): param 0 is the WebviewType, param 1 (notice)
/// whether it was opened by the game rather than the player. The view ("UI"
/// /Common/Webview/WebviewPopupPanel) holds the BoxCollider the page is laid over; its close
/// button sends "CloseWebviewPopup".
/// </summary>
public class WebviewPopupState : UISubState_Base
{
	private GameObject StateObj;
	private WebviewType Type = WebviewType.NONE;
	private bool IsAutoOpen = false;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		Type = HasParam(0) ? GetParam<WebviewType>(0) : WebviewType.NONE;
		IsAutoOpen = HasParam(1) && StateParams[1] is bool && (bool)StateParams[1];
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Common/Webview/WebviewPopupPanel", false, true);
			if (StateObj != null)
				GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform, false);
		}

		BoxCollider area = (StateObj != null) ? StateObj.GetComponentInChildren<BoxCollider>() : null;
		if (area != null)
		{
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.OpenWebview(Type, area);
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.ShowWebview(Type, area);
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (MonoSingletonWithCreateDontDestory<WebviewManager>.IsValid())
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.RemoveWebview(Type, true);

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

		// A notice the game opened by itself goes on with the next town popup, however it closes.
		if (IsAutoOpen)
			UIStateManager.SendEventMessage("OpenReserveState");
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "CloseWebviewPopup")
		{
			SelfRemove();
		}
	}
}
