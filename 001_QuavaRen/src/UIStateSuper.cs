using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Common part of UIState_Base (a screen set, run by UIStateManager) and UISubState_Base (a
/// screen or popup). Every UI state holds its own popup stack (PopupFSM); Popup is the top of it,
/// Parent the state whose stack holds this one.
/// - SetPopup: covers the popups of the stack (OnInactive, their NextState the new one) and opens
///   the new one on top; closing it shows the ones it covered again (OnActive).
/// - AddPopup: opens the new one on top of the others, which stay as they are.
/// - *Single*: an open popup of that type is brought to the top and gets SetOpen, else as above.
/// - CloseAddPopup: closes the popups of one type below this state, then adds one.
/// - Recursive*ParentPopup(n, ..): does the same on the state n parents up (0 = this state).
/// A popup opens at once: SetParams, OnEnter, SetOpen (which finds what OnEnter built). It
/// closes at once: OnExit, and its own popups go with it. Events (UIStateManager.SendEventMessage)
/// reach OnEvent of every state of the tree whose IsActive is true, popups before their parents, up to
/// the first that answers with a new popup on its parent's stack (see DeliverEvent).
/// </summary>
public abstract class UIStateSuper : FiniteState<UIStateManager>
{
	/// <summary>
	/// A state's own popup stack; CurrentStates is the stack, bottom first. States of one type
	/// are pooled here and reused, so a popup keeps its fields from one opening to the next.
	/// </summary>
	public class PopupMachine : MultiFiniteStateMachine<UIStateManager>
	{
		public UIStateSuper Container { get; private set; }

		public PopupMachine(UIStateManager owner, UIStateSuper container) : base(owner)
		{
			Container = container;
		}

		/// <summary>
		/// The pooled state of this type, not opened.
		/// </summary>
		public UISubState_Base Peek(Type type)
		{
			FiniteState<UIStateManager> state = GetState(type);
			StoredStates.Insert(0, state);
			return state as UISubState_Base;
		}

		public UISubState_Base Open(Type type, object[] nextParams)
		{
			UISubState_Base state = GetState(type) as UISubState_Base;
			if (state == null)
			{
				Debug.LogError(string.Format("Error : Not a popup state. = {0}", type));
				return null;
			}
			state.Parent = Container;
			state.IsCoveredBySibling = false;
			state.IsLeftBehind = false;
			// Active on opening: some popups' OnEnter builds its own view without the base's (PvPResultAlertState).
			state.IsActive = true;
			state.OpenCount++;
			PopupMoves++;
			state.SetParams(nextParams);
			CurrentStates.Add(state);
			if (state.IsOnEnter)
				state.OnEnter();
			state.SetOpen(nextParams);
			state.OnReset();
			return state;
		}
	}

	public UIStateSuper Parent { get; protected internal set; }

	public bool IsActive { get; protected set; }

	/// <summary>
	/// Set while a SetPopup of the same parent covers this popup.
	/// </summary>
	internal bool IsCoveredBySibling;

	/// <summary>
	/// Set on the popup that asked for a CloseSetPopup: when the popup set over it closes, it closes
	/// too instead of being shown again.
	/// </summary>
	internal bool IsLeftBehind;

	/// <summary>
	/// How many times this (pooled) state has been opened: an event reaches only the openings that
	/// stood before it.
	/// </summary>
	internal int OpenCount;

	/// <summary>
	/// Counts the popups opened and closed anywhere (UIStateManager sees by it whether a state
	/// answered "ClosePopup" itself).
	/// </summary>
	internal static int PopupMoves;

	/// <summary>
	/// The popup a SetPopup of the same parent opens over this one, set before this one's OnInactive.
	/// </summary>
	public UISubState_Base NextState { get; private set; }

	private PopupMachine InPopupFSM;

	protected PopupMachine PopupFSM
	{
		get
		{
			if (InPopupFSM == null)
				InPopupFSM = new PopupMachine(Owner, this);
			return InPopupFSM;
		}
	}

	protected UIStateManager Owner
	{
		get { return Machine != null ? Machine.Owner : null; }
	}

	/// <summary>
	/// The top of this state's popup stack, or null.
	/// </summary>
	public UISubState_Base Popup
	{
		get
		{
			if (InPopupFSM == null)
				return null;
			List<FiniteState<UIStateManager>> stack = InPopupFSM.CurrentStates;
			for (int i = stack.Count - 1; i >= 0; --i)
			{
				UISubState_Base popup = stack[i] as UISubState_Base;
				if (popup != null)
					return popup;
			}
			return null;
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
		IsActive = true;
	}

	public override void OnExit()
	{
		IsActive = false;
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (InPopupFSM != null)
			InPopupFSM.Update();
	}

	public override void OnLateUpdate()
	{
		base.OnLateUpdate();
		if (InPopupFSM != null)
			InPopupFSM.LateUpdate();
	}

	public override void OnFixedUpdate()
	{
		base.OnFixedUpdate();
		if (InPopupFSM != null)
			InPopupFSM.FixedUpdate();
	}

	public virtual void OnEvent(EventMessage msg) { }

	/// <summary>
	/// Shown again after being covered.
	/// </summary>
	public virtual void OnActive()
	{
		IsActive = true;
	}

	/// <summary>
	/// Covered by another popup: receives no events until OnActive (unless it sets IsActive back).
	/// </summary>
	public virtual void OnInactive()
	{
		IsActive = false;
	}

	/// <summary>
	/// Called on this state after it opened a popup on its own stack.
	/// </summary>
	public virtual void SetNextPopup(UISubState_Base popup) { }

	#region popup stack
	List<UISubState_Base> GetStack()
	{
		List<UISubState_Base> list = new List<UISubState_Base>();
		if (InPopupFSM != null)
		{
			foreach (FiniteState<UIStateManager> state in InPopupFSM.CurrentStates)
			{
				UISubState_Base popup = state as UISubState_Base;
				if (popup != null)
					list.Add(popup);
			}
		}
		return list;
	}

	bool IsInStack(UISubState_Base popup)
	{
		return InPopupFSM != null && InPopupFSM.CurrentStates.Contains(popup);
	}

	/// <summary>
	/// Delivers the event to this state's popups (those open before the event, the top one first),
	/// then to this state: a popup answers a message before the popups and the state under it act
	/// on the same one (the guild's create window's ClickCreateGuild, which also opens that window),
	/// and once one answered with a new popup on this state's stack the event goes no further
	/// (OpenFriendInformation: the PvP lobby's, then the town's; OpenInventory: the challenge map's,
	/// then the town's).
	/// </summary>
	internal void DeliverEvent(EventMessage msg)
	{
		List<UISubState_Base> popups = GetStack();
		List<int> openings = popups.ConvertAll(p => p.OpenCount);
		Func<bool> isOldTop = () => Popup == null || (popups.IndexOf(Popup) >= 0 && Popup.OpenCount == openings[popups.IndexOf(Popup)]);
		for (int i = popups.Count - 1; i >= 0 && isOldTop(); --i)
		{
			if (IsInStack(popups[i]) && popups[i].OpenCount == openings[i])
				popups[i].DeliverEvent(msg);
		}
		if (IsActive && isOldTop())
			OnEvent(msg);
	}

	internal void InactivateTree()
	{
		OnInactive();
		List<UISubState_Base> popups = GetStack();
		for (int i = 0; i < popups.Count; ++i)
		{
			if (popups[i].IsActive)
				popups[i].InactivateTree();
		}
	}

	internal void ActivateTree()
	{
		OnActive();
		List<UISubState_Base> popups = GetStack();
		for (int i = 0; i < popups.Count; ++i)
		{
			if (!popups[i].IsCoveredBySibling)
				popups[i].ActivateTree();
		}
	}

	UISubState_Base OpenPopup(Type type, bool isSet, object[] nextParams)
	{
		if (isSet)
		{
			List<UISubState_Base> rest = GetStack();
			UISubState_Base next = PopupFSM.Peek(type);
			for (int i = 0; i < rest.Count; ++i)
			{
				if (!rest[i].IsCoveredBySibling)
				{
					rest[i].IsCoveredBySibling = true;
					rest[i].NextState = next;
					rest[i].InactivateTree();
				}
			}
		}
		UISubState_Base popup = PopupFSM.Open(type, nextParams);
		if (popup != null)
			SetNextPopup(popup);
		return popup;
	}

	UISubState_Base OpenSinglePopup(Type type, bool isSet, object[] nextParams)
	{
		UISubState_Base popup = FindOwnPopup(type);
		if (popup == null)
			return OpenPopup(type, isSet, nextParams);

		// Already on top, it covers nothing anew: a popup its opening put under it (the raid screen's
		// ticket alert for an accepted invite) stays open to its OK.
		if (isSet && popup != Popup)
		{
			List<UISubState_Base> rest = GetStack();
			for (int i = 0; i < rest.Count; ++i)
			{
				if (rest[i] != popup && !rest[i].IsCoveredBySibling)
				{
					rest[i].IsCoveredBySibling = true;
					rest[i].NextState = popup;
					rest[i].InactivateTree();
				}
			}
		}
		// Brought to the top of the stack.
		InPopupFSM.CurrentStates.Remove(popup);
		InPopupFSM.CurrentStates.Add(popup);
		popup.SetOpen(nextParams);
		if (popup.IsCoveredBySibling || !popup.IsActive)
		{
			popup.IsCoveredBySibling = false;
			popup.ActivateTree();
		}
		SetNextPopup(popup);
		return popup;
	}

	void RemoveClosablePopups(UISubState_Base keep)
	{
		List<UISubState_Base> popups = GetStack();
		for (int i = popups.Count - 1; i >= 0; --i)
		{
			if (popups[i] != keep && popups[i].IsPossibleClose() && IsInStack(popups[i]))
				InPopupFSM.SetRemoveStateImmediately(popups[i]);
		}
	}

	UISubState_Base FindOwnPopup(Type type)
	{
		List<UISubState_Base> popups = GetStack();
		for (int i = popups.Count - 1; i >= 0; --i)
		{
			if (popups[i].GetType() == type)
				return popups[i];
		}
		return null;
	}

	/// <summary>
	/// Closes one popup of this state's stack; with isActive, the popups it covered and (when it was
	/// the top) the new top are shown again (OnActive).
	/// </summary>
	internal void RemoveSubPopup(UISubState_Base popup, bool isActive)
	{
		if (popup == null || !IsInStack(popup))
			return;
		bool wasTop = popup == Popup;
		PopupMoves++;
		InPopupFSM.SetRemoveStateImmediately(popup);
		foreach (UISubState_Base covered in GetStack())
		{
			if (isActive && covered.IsCoveredBySibling && covered.NextState == popup)
			{
				if (covered.IsLeftBehind)
					RemoveSubPopup(covered, false);
				else
				{
					covered.IsCoveredBySibling = false;
					covered.ActivateTree();
				}
			}
		}
		UISubState_Base top = Popup;
		if (wasTop && isActive && top != null && (top.IsCoveredBySibling || !top.IsActive))
		{
			top.IsCoveredBySibling = false;
			top.ActivateTree();
		}
	}

	public UISubState_Base SetPopup(Type type, params object[] nextParams)
	{
		return OpenPopup(type, true, nextParams);
	}

	public UISubState_Base AddPopup(Type type, params object[] nextParams)
	{
		return OpenPopup(type, false, nextParams);
	}

	public UISubState_Base SetSinglePopup(Type type, params object[] nextParams)
	{
		return OpenSinglePopup(type, true, nextParams);
	}

	public UISubState_Base AddSinglePopup(Type type, params object[] nextParams)
	{
		return OpenSinglePopup(type, false, nextParams);
	}

	/// <summary>
	/// Closes the popups of closeType below this state, then adds a popup of openType.
	/// </summary>
	public UISubState_Base CloseAddPopup(Type closeType, Type openType, params object[] nextParams)
	{
		RemovePopup(closeType, false);
		return AddPopup(openType, nextParams);
	}

	/// <summary>
	/// Closes the popups of this type below this state and adds a new one.
	/// </summary>
	public UISubState_Base CloseAddPopup(Type type, params object[] nextParams)
	{
		return CloseAddPopup(type, type, nextParams);
	}

	public UISubState_Base CloseSetPopup(Type closeType, Type openType, params object[] nextParams)
	{
		RemovePopup(closeType, false);
		return SetPopup(openType, nextParams);
	}

	/// <summary>
	/// As CloseSetPopup(type, type); the top popup of this stack, the one asking (JobChangePopupState's
	/// Go), is left behind: it closes when the new one closes instead of being shown again.
	/// </summary>
	public UISubState_Base CloseSetPopup(Type type, params object[] nextParams)
	{
		UISubState_Base asking = Popup;
		UISubState_Base popup = CloseSetPopup(type, type, nextParams);
		if (asking != null)
			asking.IsLeftBehind = true;
		return popup;
	}

	/// <summary>
	/// Closes every popup of this exact type anywhere below this state, closable or not.
	/// </summary>
	public void RemovePopup(Type type, bool isActive = true)
	{
		List<UISubState_Base> popups = GetStack();
		for (int i = popups.Count - 1; i >= 0; --i)
		{
			if (!IsInStack(popups[i]))
				continue;
			if (popups[i].GetType() == type)
				RemoveSubPopup(popups[i], isActive);
			else
				popups[i].RemovePopup(type, isActive);
		}
	}

	/// <summary>
	/// The back key's close: closes the top-most popup below this state (the deepest one first).
	/// Nothing = none open here (a parent then closes this state itself), Popup = the top popup
	/// of this stack closed, Child = one of its own popups closed, Block = the popup to close
	/// refused (IsPossibleClose false) and got OnBlockClosePopup.
	/// </summary>
	public virtual RemoveType RemovePopup(bool isActive = true)
	{
		UISubState_Base top = Popup;
		if (top == null)
			return RemoveType.Nothing;

		RemoveType removeType = top.RemovePopup(isActive);
		if (removeType == RemoveType.Block)
			return RemoveType.Block;
		if (removeType != RemoveType.Nothing)
			return RemoveType.Child;

		if (!top.IsPossibleClose())
		{
			top.OnBlockClosePopup();
			return RemoveType.Block;
		}
		RemoveSubPopup(top, isActive);
		return RemoveType.Popup;
	}

	/// <summary>
	/// Closes every closable popup of this state's stack; the ones left are shown again. Returns
	/// Nothing, so a parent closing by back key closes this state next.
	/// </summary>
	public RemoveType RemoveAllPopup()
	{
		RemoveClosablePopups(null);
		UISubState_Base top = Popup;
		if (top != null && (top.IsCoveredBySibling || !top.IsActive))
		{
			top.IsCoveredBySibling = false;
			top.ActivateTree();
		}
		return RemoveType.Nothing;
	}

	/// <summary>
	/// The popup "ClosePopup" closes: the top-most below this state, or null; a top one that can't be
	/// closed (an effect leaving with the popup under it) gives that open, closable one.
	/// </summary>
	public UISubState_Base TopPopup()
	{
		UISubState_Base top = Popup;
		while (top != null && top.Popup != null)
			top = top.Popup;
		if (top != null && !top.IsPossibleClose() && top.Parent != null)
		{
			List<UISubState_Base> stack = top.Parent.GetStack();
			int i = stack.IndexOf(top);
			if (i > 0 && stack[i - 1].IsActive && stack[i - 1].IsPossibleClose())
				return stack[i - 1];
		}
		return top;
	}

	/// <summary>
	/// The open popup of this exact type anywhere below this state, or null.
	/// </summary>
	public UISubState_Base FindSubPopup(Type type)
	{
		List<UISubState_Base> popups = GetStack();
		for (int i = popups.Count - 1; i >= 0; --i)
		{
			if (popups[i].GetType() == type)
				return popups[i];
			UISubState_Base sub = popups[i].FindSubPopup(type);
			if (sub != null)
				return sub;
		}
		return null;
	}

	/// <summary>
	/// The open popup of this exact type anywhere in this state's screen set (from the root).
	/// </summary>
	public UISubState_Base FindPopup(Type type)
	{
		UIStateSuper root = this;
		while (root.Parent != null)
			root = root.Parent;
		return root.FindSubPopup(type);
	}

	/// <summary>
	/// True when a popup of this type (or a subclass) is open on this state's own stack.
	/// </summary>
	public bool IsCurrentPopupState(Type type)
	{
		return InPopupFSM != null && InPopupFSM.GetCurrState(type) != null;
	}
	#endregion

	#region parent popups
	/// <summary>
	/// The state depth parents up (0 = this one), or null with an error when there is none.
	/// </summary>
	protected UIStateSuper GetParentState(int depth)
	{
		UIStateSuper state = this;
		for (int i = 0; i < depth && state != null; ++i)
			state = state.Parent;
		if (state == null)
			Debug.LogError(string.Format("{0} has no parent state {1} up.", GetType(), depth));
		return state;
	}

	public UISubState_Base RecursiveSetParentPopup(int depth, Type type, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.SetPopup(type, nextParams) : null;
	}

	public UISubState_Base RecursiveAddParentPopup(int depth, Type type, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.AddPopup(type, nextParams) : null;
	}

	public UISubState_Base RecursiveSetParentSinglePopup(int depth, Type type, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.SetSinglePopup(type, nextParams) : null;
	}

	public UISubState_Base RecursiveAddParentSinglePopup(int depth, Type type, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.AddSinglePopup(type, nextParams) : null;
	}

	public UISubState_Base RecursiveCloseAddParentPopup(int depth, Type closeType, Type openType, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.CloseAddPopup(closeType, openType, nextParams) : null;
	}

	public UISubState_Base RecursiveCloseAddParentPopup(int depth, Type type, params object[] nextParams)
	{
		return RecursiveCloseAddParentPopup(depth, type, type, nextParams);
	}

	public UISubState_Base RecursiveCloseSetParentPopup(int depth, Type closeType, Type openType, params object[] nextParams)
	{
		UIStateSuper state = GetParentState(depth);
		return state != null ? state.CloseSetPopup(closeType, openType, nextParams) : null;
	}
	#endregion

	/// <summary>
	/// States are not engine objects; these let them create and destroy views by the short names.
	/// </summary>
	protected static T Instantiate<T>(T original) where T : UnityEngine.Object
	{
		return UnityEngine.Object.Instantiate(original);
	}

	protected static void Destroy(UnityEngine.Object obj)
	{
		UnityEngine.Object.Destroy(obj);
	}
}
