/*
 * Keeps one FiniteState<T> active for an owner and passes each engine callback to it, doing
 * nothing while no state is active. Each state type has one reused instance that GetState finds by
 * exact runtime type, so params are overwritten on that instance at every transition. Every
 * transition goes through EnterState, the only place that records PreState.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Runs one state at a time. SetNextState queues the change, which the next Update applies (the
/// current state gets OnExit, the next OnEnter) before OnUpdate runs. States come from AddState;
/// with isCreateState a state type never added is created on demand (public parameterless
/// constructor). The state left last is kept for IsPreState and Rollback.
/// </summary>
public class SingleFiniteStateMachine<T> : FiniteStateMachine<T> where T : UnityEngine.Object
{
	bool IsCreateState;
	List<FiniteState<T>> StoredStates = new List<FiniteState<T>>();

	public FiniteState<T> CurrentState { get; protected set; }
	public FiniteState<T> NextState { get; protected set; }
	public FiniteState<T> PreState { get; protected set; }

	public SingleFiniteStateMachine(T owner, bool isCreateState) : base(owner)
	{
		IsCreateState = isCreateState;
	}

	public override void AddState(FiniteState<T> state)
	{
		if(state == null || StoredStates.Contains(state))
			return;

		state.Init(this);
		StoredStates.Add(state);
	}

	protected virtual FiniteState<T> GetState(Type type)
	{
		for(int i = 0; i < StoredStates.Count; ++i)
		{
			// Only an exact type matches, so asking for a base type does not find a stored
			// subclass, unlike GetCurrState.
			if(StoredStates[i].GetType() == type)
				return StoredStates[i];
		}

		if(!IsCreateState)
			return null;

		FiniteState<T> newState = (FiniteState<T>)Activator.CreateInstance(type);
		AddState(newState);
		return newState;
	}

	public override void Clear()
	{
		if(CurrentState != null)
			CurrentState.OnExit();
		CurrentState = null;
		NextState = null;
		PreState = null;
	}

	public override void Update()
	{
		// The queued change is applied first, so a SetNextState made during one frame takes effect
		// at the start of the next Update, and the new state's OnUpdate runs in that same Update.
		ChangeState();

		if(CurrentState != null)
			CurrentState.OnUpdate();
	}

	public override void LateUpdate()
	{
		if(CurrentState != null)
			CurrentState.OnLateUpdate();
	}

	public override void FixedUpdate()
	{
		if(CurrentState != null)
			CurrentState.OnFixedUpdate();
	}

	public override void DrawGizmos()
	{
		if(CurrentState != null)
			CurrentState.OnDrawGizmos();
	}

	public override void GUI()
	{
		if(CurrentState != null)
			CurrentState.OnGUI();
	}

	void ChangeState()
	{
		if(NextState == null)
			return;

		// NextState is cleared before EnterState, so a SetNextState made from OnExit, OnEnter or
		// OnReset survives and is applied on the next Update instead of being wiped.
		FiniteState<T> state = NextState;
		NextState = null;
		EnterState(state);
	}

	void EnterState(FiniteState<T> state)
	{
		if(CurrentState != null)
		{
			CurrentState.OnExit();
			PreState = CurrentState;
		}

		CurrentState = state;
		// When IsOnEnter is false, only OnEnter is skipped and OnReset still runs; nothing in this
		// class sets the flag back to true.
		if(state.IsOnEnter)
			state.OnEnter();
		state.OnReset();
	}

	FiniteState<T> SetNextStateParams(Type type, params object[] nextParams)
	{
		FiniteState<T> state = GetState(type);
		if(state == null)
		{
			Debug.LogError(string.Format("Error : Not Found State. = {0}", type.ToString()));
			return null;
		}

		state.SetParams(nextParams);
		return state;
	}

	public override FiniteState<T> SetNextState(Type type, params object[] nextParams)
	{
		FiniteState<T> state = SetNextStateParams(type, nextParams);
		if(state != null)
			NextState = state;
		return state;
	}

	public override FiniteState<T> SetNextStateImmediately(Type type, params object[] nextParams)
	{
		FiniteState<T> state = SetNextStateParams(type, nextParams);
		if(state != null)
		{
			NextState = null;
			EnterState(state);
		}
		return state;
	}

	public override FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(Type type, params object[] nextParams)
	{
		FiniteState<T> state = GetState(type);
		if(state != null)
			state.IsOnEnter = false;
		return SetNextStateImmediately(type, nextParams);
	}

	public override FiniteState<T> GetCurrState(Type type)
	{
		// Unlike IsCurrentState, this also matches subclasses: with a current Derived : Base,
		// GetCurrState(typeof(Base)) returns it while IsCurrentState(typeof(Base)) is false.
		if(CurrentState != null && (CurrentState.GetType() == type || CurrentState.GetType().IsSubclassOf(type)))
			return CurrentState;
		return null;
	}

	public override bool IsCurrentState(Type type)
	{
		return CurrentState != null && CurrentState.GetType() == type;
	}

	public override bool IsNextState(Type type)
	{
		return NextState != null && NextState.GetType() == type;
	}

	public override bool IsPreState(Type type)
	{
		return PreState != null && PreState.GetType() == type;
	}

	/// <summary>
	/// Goes back to the state left last (its params were cleared by OnExit).
	/// </summary>
	public override bool Rollback(bool immediately = false)
	{
		if(PreState == null)
			return false;

		// No new params are set, and the state that was just left becomes PreState, so two
		// rollbacks in a row toggle between the same two states.
		if(immediately)
			EnterState(PreState);
		else
			NextState = PreState;
		return true;
	}
}
