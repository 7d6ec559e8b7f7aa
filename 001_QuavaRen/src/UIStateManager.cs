using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the current UI screen set (one UIState_Base at a time, with its popups) and hands UI
/// events to it. Created on first use and kept over scene loads; its Update pumps the states.
/// </summary>
public class UIStateManager : MonoSingletonWithCreateDontDestory<UIStateManager>
{
	/// <summary>
	/// Pools the screen-set states by type (a state keeps its fields between entries until a scene
	/// loads: a scene's states start afresh, as its objects do).
	/// </summary>
	private class StateMachine : MultiFiniteStateMachine<UIStateManager>
	{
		public StateMachine(UIStateManager owner) : base(owner)
		{
		}

		/// <summary>
		/// Gets the state with its params set and lists it as running, before its OnEnter.
		/// </summary>
		public UIStateSuper Prepare(Type type, object[] nextParams)
		{
			UIStateSuper state = GetState(type) as UIStateSuper;
			if (state == null)
				return null;
			state.SetParams(nextParams);
			CurrentStates.Add(state);
			return state;
		}
	}

	private StateMachine UIFSM;

	/// <summary>
	/// A UIState_Base, or a UISubState_Base set as the screen set (PvPUI_Ready, CollectUI_Ready: a
	/// bare screen set with no views while the mode loads).
	/// </summary>
	private UIStateSuper CurState;

	private class ChangeRequest
	{
		public Type StateType;
		public object[] StateParams;
	}

	private Queue<ChangeRequest> ChangeRequests = new Queue<ChangeRequest>();

	private bool IsChanging = false;

	/// <summary>
	/// Events sent while the next state is set up (from its SetParams), before it is current: it gets
	/// them once entered.
	/// </summary>
	private Queue<KeyValuePair<string, object[]>> PendingEvents = new Queue<KeyValuePair<string, object[]>>();

	protected override void Awake()
	{
		base.Awake();
		if (UIFSM == null)
			UIFSM = new StateMachine(this);
		SceneManager.sceneLoaded += OnSceneLoaded;
	}

	protected override void OnDestroy()
	{
		SceneManager.sceneLoaded -= OnSceneLoaded;
		base.OnDestroy();
	}

	/// <summary>
	/// The pooled states (with their own popups) go; the running one stays.
	/// </summary>
	void OnSceneLoaded(Scene scene, LoadSceneMode mode)
	{
		if (UIFSM != null)
			UIFSM.StoredStates.Clear();
	}

	/// <summary>
	/// The current state exits and the new one gets SetParams, then OnEnter, before this returns.
	/// A change asked for while one is under way (e.g. from a SetParams) follows right after it.
	/// </summary>
	public void SetNextState(Type type, params object[] nextParams)
	{
		if (type == null || !type.IsSubclassOf(typeof(UIStateSuper)))
		{
			Debug.LogError(string.Format("Error : Not a UI state. = {0}", type));
			return;
		}
		if (UIFSM == null)
			UIFSM = new StateMachine(this);

		ChangeRequests.Enqueue(new ChangeRequest { StateType = type, StateParams = nextParams });
		if (IsChanging)
			return;

		IsChanging = true;
		try
		{
			while (ChangeRequests.Count > 0)
			{
				ChangeRequest request = ChangeRequests.Dequeue();
				if (CurState != null)
				{
					UIStateSuper prev = CurState;
					CurState = null;
					UIFSM.SetRemoveStateImmediately(prev);
				}
				// Current before its OnEnter, so events sent while it enters reach it.
				CurState = UIFSM.Prepare(request.StateType, request.StateParams);
				if (CurState != null)
				{
					if (CurState.IsOnEnter)
						CurState.OnEnter();
					CurState.OnReset();
				}
				while (PendingEvents.Count > 0)
				{
					KeyValuePair<string, object[]> pending = PendingEvents.Dequeue();
					SendEventMessage(pending.Key, pending.Value);
				}
			}
		}
		finally
		{
			IsChanging = false;
		}
	}

	/// <summary>
	/// The current screen set; null while a UISubState_Base stands as one.
	/// </summary>
	public UIState_Base GetCurState()
	{
		return CurState as UIState_Base;
	}

	/// <summary>
	/// Hands the event to the current state and its active popups (see UIStateSuper.DeliverEvent).
	/// "ClosePopup" then closes the top-most popup (when closable), unless a state answered it by opening or closing
	/// a popup itself.
	/// </summary>
	public void OnEvent(EventMessage msg)
	{
		if (msg == null || CurState == null)
			return;
		UISubState_Base top = msg.Msg == "ClosePopup" ? CurState.TopPopup() : null;
		int moves = UIStateSuper.PopupMoves;
		CurState.DeliverEvent(msg);
		if (top != null && moves == UIStateSuper.PopupMoves && top.IsPossibleClose())
			top.SelfRemove();
	}

	/// <summary>
	/// Sends a UI event: a pooled EventMessageEx carrying name and params goes to OnEvent of every
	/// active UI state, then back to the pool.
	/// </summary>
	public static void SendEventMessage(string msg, params object[] ps)
	{
		if (!IsValid())
			return;
		if (Instance.IsChanging && Instance.CurState == null)
		{
			Instance.PendingEvents.Enqueue(new KeyValuePair<string, object[]>(msg, ps));
			return;
		}

		EventMessageEx em = EventMessageManager.CreateMessage(msg, ps);
		if (em == null)
		{
			// No pooled message: a one-off one carries it.
			GameObject go = new GameObject("EventMessageEx");
			EventMessageEx once = go.AddComponent<EventMessageEx>();
			once.SetMessage(msg, ps);
			Instance.OnEvent(once);
			Destroy(go);
			return;
		}
		try
		{
			Instance.OnEvent(em);
		}
		finally
		{
			em.Remove();
		}
	}

	/// <summary>
	/// The back key (Android back, the engine's KeyCode.Escape): closes the top popup of the
	/// current screen set. Update calls it when the key goes down.
	/// </summary>
	public void OnBackKey()
	{
		UIState_Base cur = CurState as UIState_Base;
		if (cur != null)
			cur.OnBackKey();
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
			OnBackKey();
		if (UIFSM != null)
			UIFSM.Update();
	}

	void LateUpdate()
	{
		if (UIFSM != null)
			UIFSM.LateUpdate();
	}

	void FixedUpdate()
	{
		if (UIFSM != null)
			UIFSM.FixedUpdate();
	}
}
