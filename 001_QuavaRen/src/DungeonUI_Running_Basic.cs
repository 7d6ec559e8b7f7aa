/*
 * Base popup of the running dungeon: it is made unclosable, loads the dungeon panel asynchronously
 * on first entry and instantiates it under the first NGUI panel. A blocked close becomes a pause
 * request when this popup is on top, loading is complete and the avatar is alive. OnExit hides the
 * panel when IsWaitDeleteUIObj is set, and destroys it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class DungeonUI_Running_Basic : UISubState_Base
{
	public GameObject			GameMainUIObj;
	public bool					IsWaitDeleteUIObj;

	public DungeonUI_Running_Basic()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		SetPossibleClose(false);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (GameMainUIObj == null)
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "/Dungeon/DungeonPanel.prefab", typeof(GameObject), this, OnCompletedLoad);
	}

	protected void OnCompletedLoad(Object obj, params object[] ps)
	{
		// The chat tab notice at the end is sent even when obj is not a GameObject and nothing is
		// instantiated.
		var p = obj as GameObject;
		if (p != null)
		{
			GameMainUIObj = Instantiate(p);
			GameUtility.SetInstancingObject(GameMainUIObj, UIManager.getinstance.PanelNGUI1.transform, false);
		}

		// 채팅창 갱신
		UIStateManager.SendEventMessage("NotiNewChatTab");
	}
	
	public override void	OnExit()
	{
		base.OnExit();

		if (IsWaitDeleteUIObj)
		{
			SetEnableBasicUI(false);
		}
		else if (GameMainUIObj != null)
		{
			Destroy(GameMainUIObj);
			GameMainUIObj = null;
		}
	}

	public override void OnBlockClosePopup()
	{
		base.OnBlockClosePopup();

		if (Parent.Popup != this)
			return;

		if (!MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
			return;

		if (!MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.IsCompletedLoading())
			return;

		// Bails out while no avatar exists; a dead avatar gets no pause either.
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar == null)
			return;

		if (!MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied())
		{
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1.0f);
			UIStateManager.SendEventMessage("OnClickPauseButton");
		}
	}

	public override void	OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx	msgEx = msg as EventMessageEx;

		switch (msg.Msg)
		{
			case "SetDungeonPanelEnable":
			{
				SetEnableBasicUI(msgEx.GetInParam<bool>(0));
			} break;
		}
	}

	public virtual void SetEnableBasicUI(bool isEnable)
	{
		if (GameMainUIObj != null)
		{
			GameMainUIObj.SetActive(isEnable);
		}
	}
}
