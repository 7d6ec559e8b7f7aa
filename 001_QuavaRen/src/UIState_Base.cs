using System;
using UnityEngine;

/// <summary>
/// A screen set for one game mode (TitleUI_*, TownUI_*, DungeonUI_*, ...): the state UIStateManager
/// runs, one at a time. Its screens and popups are UISubState_Base popups on its stack.
/// </summary>
public class UIState_Base : UIStateSuper
{
	/// <summary>
	/// Set by the "SetLockClosePopupSetting" event (an effect playing): the back key does nothing.
	/// </summary>
	protected bool IsLockClosePopup = false;

	public UIState_Base()
	{
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		IsLockClosePopup = false;
	}

	/// <summary>
	/// Closes the closable popups; a subclass releases the ones it holds before calling this.
	/// </summary>
	public override void OnExit()
	{
		RemoveAllPopup();
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "SetLockClosePopupSetting")
		{
			EventMessageEx msgEx = msg as EventMessageEx;
			bool isLock = false;
			if (msgEx != null && msgEx.IsInParam(0) && msgEx.InParams[0] is bool)
				isLock = (bool)msgEx.InParams[0];
			IsLockClosePopup = isLock;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
	}

	public override void OnInactive()
	{
		base.OnInactive();
	}

	/// <summary>
	/// The screen set changes through UIStateManager, so the old one exits before the new one
	/// enters.
	/// </summary>
	public override void SetNextState(Type type, params object[] nextParams)
	{
		if (Owner != null)
			Owner.SetNextState(type, nextParams);
	}

	/// <summary>
	/// The back key found no popup to close.
	/// </summary>
	protected virtual void OnNothingPopupToClose()
	{
	}

	/// <summary>
	/// The back key: closes the top-most closable popup, or tells the popup that refused, or
	/// OnNothingPopupToClose when none is open.
	/// </summary>
	public void OnBackKey()
	{
		if (IsLockClosePopup)
			return;

		if (RemovePopup(true) == RemoveType.Nothing)
			OnNothingPopupToClose();
	}
}
