/*
 * Runs several states of one owner at the same time. Requests are queued: SetNextState fills
 * NextStates and SetRemoveState fills RemoveStates, and Update applies removals, then additions,
 * before calling OnUpdate on every current state. States that leave go into StoredStates and are
 * reused by type in GetState instead of being built again. The Immediately variants bypass the
 * queues and enter or exit a state at once.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class MultiFiniteStateMachine<T> : FiniteStateMachine<T> where T : UnityEngine.Object
{
	public MultiFiniteStateMachine(T owner) : base(owner)
	{
		Owner = owner;
		StoredStates = new List<FiniteState<T>>();
		CurrentStates = new List<FiniteState<T>>();
		CurrentTempStates = new List<FiniteState<T>>();
		NextStates = new List<FiniteState<T>>();
		NextTempStates = new List<FiniteState<T>>();
		RemoveStates = new List<FiniteState<T>>();
		RemoveTempStates = new List<FiniteState<T>>();
	}

	/// <summary>
	/// States that receive the per-frame callbacks; the Temp lists are scratch copies used while
	/// iterating.
	/// </summary>
	public List<FiniteState<T>> CurrentStates { get; protected set; }
	public List<FiniteState<T>> CurrentTempStates { get; protected set; }

	public List<FiniteState<T>> NextStates { get; protected set; }
	public List<FiniteState<T>> NextTempStates { get; protected set; }
	public List<FiniteState<T>> RemoveStates { get; protected set; }
	public List<FiniteState<T>> RemoveTempStates { get; protected set; }
	/// <summary>
	/// Pool of exited or cancelled states that GetState hands out again before creating new
	/// instances.
	/// </summary>
	public List<FiniteState<T>> StoredStates { get; protected set; }

	/// <summary>
	/// Pending removals are dropped because those states are still in CurrentStates and are exited
	/// and pooled with them here.
	/// </summary>
	public override void Clear()
	{
		foreach(FiniteState<T> state in CurrentStates)
		{
			state.OnExit();
		}
		StoredStates.AddRange(CurrentStates);
		CurrentStates.Clear();

		StoredStates.AddRange(NextStates);
		NextStates.Clear();

		RemoveStates.Clear();
	}

	public override void Update()
	{
		// Applying queued changes first lets a state requested earlier get its OnEnter before its
		// first OnUpdate.
		ChangeStates();

		if(CurrentStates != null)
		{
			// Looping over a copy lets OnUpdate change CurrentStates through the Immediately
			// methods; a state removed mid-loop still gets this frame's update.
			CurrentTempStates.AddRange(CurrentStates);
			for(int i = 0; i < CurrentTempStates.Count; ++i)
			{
				CurrentTempStates[i].OnUpdate();
			}

			CurrentTempStates.Clear();
		}
	}

	public override void LateUpdate()
	{
		if(CurrentStates != null)
		{
			CurrentTempStates.AddRange(CurrentStates);
			for(int i = 0; i < CurrentTempStates.Count; ++i)
			{
				CurrentTempStates[i].OnLateUpdate();
			}

			CurrentTempStates.Clear();
		}
	}

	public override void FixedUpdate()
	{
		if(CurrentStates != null)
		{
			CurrentTempStates.AddRange(CurrentStates);
			for(int i = 0; i < CurrentTempStates.Count; ++i)
			{
				CurrentTempStates[i].OnFixedUpdate();
			}

			CurrentTempStates.Clear();
		}
	}

	public override void DrawGizmos()
	{
		if(CurrentStates != null)
		{
			for(int i = 0; i < CurrentStates.Count; ++i)
			{
				CurrentStates[i].OnDrawGizmos();
			}
		}
	}

	public override void GUI()
	{
		if(CurrentStates != null)
		{
			for(int i = 0; i < CurrentStates.Count; ++i)
			{
				CurrentStates[i].OnGUI();
			}
		}
	}

	/// <summary>
	/// Takes the first pooled instance of exactly this type out of the pool. Otherwise it builds
	/// one through its parameterless constructor, and Init runs only then, not when an instance is
	/// reused.
	/// </summary>
	protected virtual FiniteState<T> GetState(System.Type type)
	{
		int i;
		for(i = 0; i < StoredStates.Count; ++i)
		{
			if(StoredStates[i].GetType() == type)
			{
				FiniteState<T> state = StoredStates[i];
				StoredStates.Remove(state);
				return state;
			}
		}

		//새로 생성
		FiniteState<T> newState = (FiniteState<T>)System.Activator.CreateInstance(type);
		if(newState != null)
			newState.Init(this);
		return newState;
	}

	protected bool IsSameOrSubclass(Type potentialBase, Type potentialDescendant)
	{
		// IsSubclassOf is false for the type itself, so equality is checked as well.
		return potentialDescendant.IsSubclassOf(potentialBase) || potentialDescendant == potentialBase;
	}

	/// <summary>
	/// Looks in queued states before current ones and matches base types too, so asking for
	/// SampleBaseState can return a SampleState1. A match that is waiting for removal is reported
	/// as null.
	/// </summary>
	public override FiniteState<T> GetCurrState(System.Type type)
	{
		FiniteState<T> finiteState = null;
		int i;
		for(i = 0; i < NextStates.Count; ++i)
		{
			FiniteState<T> state = NextStates[i];
			if(IsSameOrSubclass(type, state.GetType()))
			{
				finiteState = state;
				break;
			}
		}
		if(finiteState == null)
		{
			for( i = 0; i < CurrentStates.Count; ++i)
			{
				FiniteState<T> state = CurrentStates[i];
				if(IsSameOrSubclass(type, state.GetType()))
				{
					finiteState = state;
					break;
				}
			}
		}

		if(finiteState != null)
		{
			for(i = 0; i < RemoveStates.Count; ++i)
			{
				FiniteState<T> state = RemoveStates[i];
				if(finiteState == state)
				{
					finiteState = null;
					break;
				}
			}
		}

		return finiteState;
	}

	/// <summary>
	/// Removing first means old states run OnExit before new ones run OnEnter.
	/// </summary>
	private void ChangeStates()
	{
		ChangeRemoveStates();
		ChangeAddStates();
	}

	private void ChangeRemoveStates()
	{
		if(RemoveStates != null && 0 < RemoveStates.Count)
		{
			// All states leave CurrentStates before any OnExit runs, so each OnExit sees the final
			// set.
			PreRemoveState();
			RemoveState();
		}
	}

	private void ChangeAddStates()
	{
		if(NextStates != null && 0 < NextStates.Count)
			AddState();
	}

	private void AddState()
	{
		// NextStates is emptied before the loop, so states queued from inside OnEnter wait for the
		// next Update.
		NextTempStates.AddRange(NextStates);
		NextStates.Clear();
		for(int i = 0; i < NextTempStates.Count; ++i)
		{
			FiniteState<T> state = NextTempStates[i];

			CurrentStates.Add(state);

			// IsOnEnter only skips OnEnter; OnReset still runs, and the flag is not restored here.
			if(state.IsOnEnter)
				state.OnEnter();
			state.OnReset();
		}
		NextTempStates.Clear();
	}

	private void AddStateImmediately(FiniteState<T> state)
	{
		// A state that is pooled or waiting for removal is refused without any message.
		for(int i = 0; i < StoredStates.Count; ++i)
		{
			if(state == StoredStates[i])
			{
				return;
			}
		}

		for(int i = 0; i < RemoveStates.Count; ++i)
		{
			if(state == RemoveStates[i])
			{
				return;
			}
		}

		CurrentStates.Add(state);

		if(state.IsOnEnter)
			state.OnEnter();
		state.OnReset();
	}

	private void PreRemoveState()
	{
		for(int i = 0; i < RemoveStates.Count; ++i)
		{
			// List.Remove drops only the first occurrence of each entry.
			CurrentStates.Remove(RemoveStates[i]);
		}
	}

	private void RemoveState()
	{
		// Copied and cleared first, so removals requested from OnExit are handled on the next
		// Update.
		RemoveTempStates.AddRange(RemoveStates);
		RemoveStates.Clear();
		for(int i = 0; i < RemoveTempStates.Count; ++i)
		{
			FiniteState<T> state = RemoveTempStates[i];

			state.OnExit();
		}

		StoredStates.AddRange(RemoveTempStates);
		RemoveTempStates.Clear();
	}

	private void RemoveStateImmediately(FiniteState<T> state)
	{
		CurrentStates.Remove(state);
		// Also withdraws any queued removal, so the next Update does not run OnExit a second time.
		RemoveStates.Remove(state);

		state.OnExit();

		StoredStates.Add(state);
	}

	public override FiniteState<T> SetNextState(Type type, params object[] nextParams)
	{
		return InternalSetNextState(type, nextParams);
	}

	private FiniteState<T> InternalSetNextState(Type type, params object[] nextParams)
	{
		// The instance has already left the pool and waits in NextStates until the next Update.
		FiniteState<T> state = SetNextStateParams(type, nextParams);
		if(state != null)
			NextStates.Add(state);
		return state;
	}

	public override FiniteState<T> SetNextStateImmediately(Type type, params object[] nextParams)
	{
		return InternalSetNextStateImmediately(type, nextParams);
	}

	public override FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(Type type, params object[] nextParams)
	{
		FiniteState<T> state = GetState(type);
		if(state != null)
		{
			state.IsOnEnter = false;
			// Putting it at the front of the pool makes the GetState call inside
			// InternalSetNextStateImmediately return this same instance, so it is entered with
			// IsOnEnter off.
			StoredStates.Insert(0, state);
			FiniteState<T> prevState = InternalSetNextStateImmediately(type, nextParams);
			if(prevState != state)
			{
				Debug.LogError(string.Format("Error : Not equal state. = {0}", type.ToString()));
			}
		}
		return state;
	}

	private FiniteState<T> InternalSetNextStateImmediately(Type type, params object[] nextParams)
	{
		FiniteState<T> state = SetNextStateParams(type, nextParams);
		if(state != null)
			AddStateImmediately(state);
		return state;
	}

	private FiniteState<T> SetNextStateParams(System.Type type, params object[] nextParams)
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

	public override void SetRemoveState(FiniteState<T> state, bool isWarnning = true)
	{
		if(state == null)
		{
			Debug.LogError(string.Format("Error : Not Found State."));
			return;
		}

		// A state that is still only queued is cancelled and pooled without OnExit, because it
		// never entered.
		for(int i = 0; i < NextStates.Count; ++i)
		{
			FiniteState<T> nextState = NextStates[i];
			if(nextState == state)
			{
				NextStates.Remove(nextState);
				StoredStates.Add(nextState);
				return;
			}
		}
		// Repeated requests for the same state leave a single removal entry.
		for(int i = 0; i < RemoveStates.Count; ++i)
		{
			if(RemoveStates[i] == state)
			{
				return;
			}
		}
		RemoveStates.Add(state);
		return;
	}
	
	public override void SetRemoveState(System.Type type, bool isWarnning = true)
	{
		if(CurrentStates != null)
		{
			// Matches the exact type only, unlike GetCurrState. Current matches are queued for
			// removal, while queued ones are cancelled at once; the backward loop keeps indexes
			// valid during RemoveAt.
			for(int i = 0; i < CurrentStates.Count; ++i)
			{
				FiniteState<T> state = CurrentStates[i];
				if(type == state.GetType())
				{
					SetRemoveState(state, isWarnning);
				}
			}
		}
		if(NextStates != null)
		{
			for(int i = NextStates.Count - 1; i >= 0; --i)
			{
				FiniteState<T> nextState = NextStates[i];
				if(type == nextState.GetType())
				{
					NextStates.RemoveAt(i);
					StoredStates.Add(nextState);
				}
			}
		}
	}

	public override void SetRemoveStateImmediately(FiniteState<T> state)
	{
		RemoveStateImmediately(state);
	}

	public virtual void SetRemoveStateImmediately(System.Type type)
	{
		if(CurrentStates != null)
		{
			// Runs backward because each match is taken out of CurrentStates during the loop.
			for(int i = CurrentStates.Count - 1; i >= 0; --i)
			{
				if(type == CurrentStates[i].GetType())
				{
					SetRemoveStateImmediately(CurrentStates[i]);
				}
			}
		}
		if(NextStates != null)
		{
			for(int i = NextStates.Count - 1; i >= 0; --i)
			{
				FiniteState<T> nextState = NextStates[i];
				if(type == nextState.GetType())
				{
					NextStates.RemoveAt(i);
					StoredStates.Add(nextState);
				}
			}
		}
	}

	/// <summary>
	/// Exact type only; a state waiting for removal still counts until the next Update.
	/// </summary>
	public override bool IsCurrentState(System.Type type)
	{
		if(CurrentStates != null)
		{
			for(int i = 0; i < CurrentStates.Count; ++i)
			{
				if(type == CurrentStates[i].GetType())
					return true;
			}
		}
		return false;
	}

	public override bool IsNextState(System.Type type)
	{
		if(NextStates != null)
		{
			for(int i = 0; i < NextStates.Count; ++i)
			{
				if(type == NextStates[i].GetType())
					return true;
			}
		}
		return false;
	}
}
