using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the game mode: one GameState_Base at a time (title, character select, town, dungeon, ...)
/// and, beside it, any number of GameSubState_Base (scene and map loaders, the loading screen,
/// chapters, sectors, spawn groups, NPCs). Created on first use and kept over scene loads; its
/// Update pumps both machines, and it hosts the states' coroutines.
/// </summary>
public class GameStateManager : MonoSingletonWithCreateDontDestory<GameStateManager>
{
	/// <summary>
	/// A MultiFiniteStateMachine that forgets a state once it is pooled, so a state removed twice
	/// leaves once. For the game states a new state replaces the running one.
	/// </summary>
	private class StateMachine : MultiFiniteStateMachine<GameStateManager>
	{
		private readonly bool IsSingle;
		private int RequestCount = 0;

		public StateMachine(GameStateManager owner, bool isSingle) : base(owner)
		{
			IsSingle = isSingle;
		}

		/// <summary>
		/// Game states: a request still queued is dropped and the running state leaves on the next
		/// Update, just before the new one enters (so its OnExit can ask IsNextState). A request
		/// made from the new state's SetParams wins over it.
		/// </summary>
		public override FiniteState<GameStateManager> SetNextState(Type type, params object[] nextParams)
		{
			if (IsSingle == false)
				return base.SetNextState(type, nextParams);

			int request = ++RequestCount;
			for (int i = NextStates.Count - 1; i >= 0; --i)
				SetRemoveState(NextStates[i]);
			for (int i = 0; i < CurrentStates.Count; ++i)
				SetRemoveState(CurrentStates[i]);

			FiniteState<GameStateManager> state = base.SetNextState(type, nextParams);
			if (state != null && request != RequestCount)
			{
				SetRemoveState(state);
				return null;
			}
			return state;
		}

		public override void SetRemoveState(FiniteState<GameStateManager> state, bool isWarnning = true)
		{
			if (state == null || StoredStates.Contains(state))
				return;
			if (CurrentStates.Contains(state) == false && NextStates.Contains(state) == false)
				return;
			base.SetRemoveState(state, isWarnning);
		}

		/// <summary>
		/// OnExit runs now, also for a state still waiting to enter, which then never enters.
		/// </summary>
		public override void SetRemoveStateImmediately(FiniteState<GameStateManager> state)
		{
			if (state == null || StoredStates.Contains(state))
				return;
			if (NextStates.Remove(state))
			{
				state.OnExit();
				StoredStates.Add(state);
				return;
			}
			if (CurrentStates.Contains(state) == false)
				return;
			RemoveStates.Remove(state);
			base.SetRemoveStateImmediately(state);
		}

		/// <summary>
		/// Running states not on their way out, in the order they entered.
		/// </summary>
		public void GetRunningStates(List<FiniteState<GameStateManager>> output)
		{
			for (int i = 0; i < CurrentStates.Count; ++i)
			{
				if (RemoveStates.Contains(CurrentStates[i]) == false)
					output.Add(CurrentStates[i]);
			}
		}
	}

	private StateMachine GameFSM;
	private StateMachine SubFSM;

	/// <summary>
	/// The loading screen set by SetLoading, until RemoveLoading.
	/// </summary>
	public LoadingState Loading { get; private set; }

	/// <summary>
	/// The map set by SetLoadMap, until RemoveMap.
	/// </summary>
	public MapLoadState MapLoader { get; private set; }

	protected override void Awake()
	{
		base.Awake();
		CreateFSM();
	}

	private void CreateFSM()
	{
		if (GameFSM == null)
			GameFSM = new StateMachine(this, true);
		if (SubFSM == null)
			SubFSM = new StateMachine(this, false);
	}

	#region Game state
	/// <summary>
	/// The state's SetParams runs now; the running state's OnExit and the new state's OnEnter run
	/// on the next Update.
	/// </summary>
	public void SetNextState(Type type, params object[] nextParams)
	{
		if (type == null || !type.IsSubclassOf(typeof(GameState_Base)))
		{
			Debug.LogError(string.Format("Error : Not a game state. = {0}", type));
			return;
		}
		CreateFSM();
		GameFSM.SetNextState(type, nextParams);
	}

	/// <summary>
	/// Every running state and sub-state leaves now (OnExit), as the game ends.
	/// </summary>
	public void ClearStates()
	{
		GameFSM.Clear();
		SubFSM.Clear();
	}

	/// <summary>
	/// The state the game is going to if a change is queued, otherwise the running one.
	/// </summary>
	public GameState_Base GetCurrentState()
	{
		if (GameFSM == null)
			return null;
		return GameFSM.GetCurrState(typeof(GameState_Base)) as GameState_Base;
	}
	#endregion

	#region Sub states
	/// <summary>
	/// The sub-state's SetParams runs now and its OnEnter on the next Update.
	/// </summary>
	public T AddSubState<T>(params object[] stateParams) where T : GameSubState_Base
	{
		CreateFSM();
		return SubFSM.SetNextState(typeof(T), stateParams) as T;
	}

	/// <summary>
	/// The sub-state leaves on the next Update.
	/// </summary>
	public void RemoveSubState(GameSubState_Base state)
	{
		if (state != null && SubFSM != null)
			SubFSM.SetRemoveState(state);
	}

	/// <summary>
	/// The sub-state's OnExit runs before this returns.
	/// </summary>
	public void RemoveSubStateImmediately(GameSubState_Base state)
	{
		if (state != null && SubFSM != null)
			SubFSM.SetRemoveStateImmediately(state);
	}
	#endregion

	#region Map
	/// <summary>
	/// Parameters as MapLoadState takes them: the map path under "Map", the create-scene flag, and
	/// true (or a requesting object) to load asynchronously. A map set earlier is removed first.
	/// </summary>
	public MapLoadState SetLoadMap(params object[] stateParams)
	{
		RemoveMap();
		MapLoader = AddSubState<MapLoadState>(stateParams);
		return MapLoader;
	}

	/// <summary>
	/// Destroys the map set by SetLoadMap and drops its loader.
	/// </summary>
	public void RemoveMap()
	{
		if (MapLoader != null)
		{
			MapLoadState loader = MapLoader;
			MapLoader = null;
			loader.DestroyMap();
			RemoveSubStateImmediately(loader);
		}
	}
	#endregion

	#region Loading
	/// <summary>
	/// Shows the loading screen of type T (a screen of another type is removed first) and sets the
	/// ratio, from 0 to 1, its bar moves to.
	/// </summary>
	public void SetLoading<T>(float ratio) where T : LoadingState
	{
		if (Loading != null && Loading.GetType() != typeof(T))
			RemoveLoading();

		if (Loading == null)
			Loading = AddSubState<T>(ratio);
		else
			Loading.TargetRatio = ratio;
	}

	public void RemoveLoading()
	{
		if (Loading != null)
		{
			LoadingState loading = Loading;
			Loading = null;
			RemoveSubStateImmediately(loading);
		}
	}

	/// <summary>
	/// True once the loading bar has caught up with its target ratio, or when no loading screen
	/// is up.
	/// </summary>
	public bool IsCompletedLoading()
	{
		return Loading == null || Loading.IsCompleted;
	}
	#endregion

	#region Event
	/// <summary>
	/// Hands the event to the game state, then to every sub-state, that is running and not on
	/// its way out.
	/// </summary>
	public void OnEvent(EventMessage msg)
	{
		if (msg == null || GameFSM == null)
			return;

		// A copy, so a state added or removed by a handler does not change this delivery.
		List<FiniteState<GameStateManager>> targets = new List<FiniteState<GameStateManager>>();
		GameFSM.GetRunningStates(targets);
		SubFSM.GetRunningStates(targets);
		for (int i = 0; i < targets.Count; ++i)
		{
			GameState_Base gameState = targets[i] as GameState_Base;
			if (gameState != null)
			{
				gameState.OnEvent(msg);
				continue;
			}

			GameSubState_Base subState = targets[i] as GameSubState_Base;
			if (subState != null)
				subState.OnEvent(msg);
		}
	}

	/// <summary>
	/// Sends a game event: a pooled EventMessageEx carrying the name and params goes to OnEvent of
	/// every running state, then back to the pool. Nothing happens before the manager exists.
	/// </summary>
	public static void SendEventMessage(string msg, params object[] ps)
	{
		if (!IsValid())
			return;

		EventMessageEx em = EventMessageManager.CreateMessage(msg, ps);
		if (em == null)
			return;
		try
		{
			Instance.OnEvent(em);
		}
		finally
		{
			em.Remove();
		}
	}
	#endregion

	void Update()
	{
		if (GameFSM != null)
			GameFSM.Update();
		if (SubFSM != null)
			SubFSM.Update();
	}

	void LateUpdate()
	{
		if (GameFSM != null)
			GameFSM.LateUpdate();
		if (SubFSM != null)
			SubFSM.LateUpdate();
	}

	void FixedUpdate()
	{
		if (GameFSM != null)
			GameFSM.FixedUpdate();
		if (SubFSM != null)
			SubFSM.FixedUpdate();
	}
}
