using System;
using UnityEngine;

/// <summary>
/// A screen or popup: lives on the popup stack of its Parent (a UIState_Base or another
/// UISubState_Base) and holds its own popups. Its view is a prefab the subclass loads in OnEnter
/// (ResManager.LoadAndInstantiate("UI", path) under UIManager.PanelNGUI1/2/3) and destroys in
/// OnExit.
/// </summary>
public class UISubState_Base : UIStateSuper
{
	private bool IsCanClose = true;

	public UISubState_Base()
	{
	}

	/// <summary>
	/// Each opening starts closable; a subclass locks it after calling the base.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		IsCanClose = true;
		base.SetParams(stateParams);
	}

	/// <summary>
	/// Called on every opening right after OnEnter, and again with the new params when an open
	/// popup of its type is asked for once more (Set/AddSinglePopup).
	/// </summary>
	public virtual void SetOpen(params object[] stateParams)
	{
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	/// <summary>
	/// Its own popups close with it.
	/// </summary>
	public override void OnExit()
	{
		PopupFSM.Clear();
		IsCoveredBySibling = false;
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}

	public override void OnActive()
	{
		base.OnActive();
	}

	public override void OnInactive()
	{
		base.OnInactive();
	}

	public virtual bool IsPossibleClose()
	{
		return IsCanClose;
	}

	public virtual void SetPossibleClose(bool isCanClose)
	{
		IsCanClose = isCanClose;
	}

	/// <summary>
	/// The back key tried to close this popup while IsPossibleClose was false.
	/// </summary>
	public virtual void OnBlockClosePopup()
	{
	}

	public override RemoveType RemovePopup(bool isActive = true)
	{
		return base.RemovePopup(isActive);
	}

	/// <summary>
	/// Closes this popup (closable or not); isActive shows the popup under it again.
	/// </summary>
	public void SelfRemove(bool isActive = true)
	{
		if (Parent != null)
			Parent.RemoveSubPopup(this, isActive);
	}

	/// <summary>
	/// Covers this popup (and its siblings) with a popup of type on the parent.
	/// </summary>
	public UISubState_Base SetParentPopup(Type type, params object[] nextParams)
	{
		return RecursiveSetParentPopup(1, type, nextParams);
	}
}
