/*
 * A generic state base class and a state machine base class, for an owner that is a Unity object,
 * made almost entirely of virtual hooks. A state keeps the machine given to Init and an object
 * array given to SetParams, and OnExit discards that array. States ask for a transition by passing
 * SetNextState on to their machine. GenerateChangeStateInfo packs the state's runtime type and
 * current parameters into a ChangeStateInfo. The base machine does nothing itself: its queries
 * return null or false and its removal methods only log an error, so working behaviour comes from
 * overrides.
 */
using UnityEngine;
using System;

// 상태머신 인터페이스
public class FiniteState<T> where T : UnityEngine.Object
{
    /// <summary>
    /// Starts true and OnReset sets it back to true; no code here sets it to false.
    /// </summary>
    public bool IsOnEnter = true;

    protected object[]                      StateParams;
    protected FiniteStateMachine<T>         Machine;

    public FiniteState()
    {

    }

    public virtual void Init(FiniteStateMachine<T> machine)
    {
        Machine = machine;
    }

    public ChangeStateInfo GenerateChangeStateInfo()
    {
        return new ChangeStateInfo(this.GetType(), StateParams);
    }

    public virtual void SetParams(params object[] stateParams)
    {
        StateParams = stateParams;
    }

    public bool GetParam<P>(int idx, ref P t )
    {
        // On success the cast value is written to t. With a null array or too large an index, t is
        // left unchanged, an error is logged and false is returned. A stored value of another type
        // makes the cast throw.
        if( StateParams != null && idx < StateParams.Length )
        {
            t = (P)StateParams[idx];
            return true;
        }
        else
        {        
            Debug.LogError( string.Format( "Invalid idx : {0}, type : {1}", idx, typeof( P ) ) );
            return false;
        }
    }

    public P GetParam<P>(int idx)
    {
        // Unlike the ref overload, this skips the null and length checks, so a missing parameter
        // throws instead of logging.
        return (P)StateParams[idx];
    }

    public bool IsParamType<P>(int idx)
    {
        // Needs an exact runtime type match: a boxed int at index 0 gives true for
        // IsParamType<int>(0) but false for IsParamType<object>(0).
        return StateParams != null
            && StateParams.Length > idx
            && typeof(P) == StateParams[idx].GetType();
    }

    public bool HasParam(int idx)
    {
        return StateParams != null
            && StateParams.Length > idx;
    }

    public virtual string PrintLog()
    {
        return string.Empty;
    }

    public virtual void SetNextState(System.Type type, params object[] nextParams)
    {
        // Until Init has run, Machine is null and the request is silently dropped.
        if (Machine != null)
        {
            Machine.SetNextState(type, nextParams);
        }
    }

    public virtual void OnEnter()
    {

    }

    public virtual void OnExit()
    {
        // Clears the parameters so values from this entry do not carry into the next one.
        StateParams = null;
    }

    public virtual void OnReset() { IsOnEnter = true; }

    public virtual void OnUpdate()
    {

    }

    public virtual void OnLateUpdate()
    {

    }

    public virtual void OnFixedUpdate()
    {

    }

    public virtual void OnDrawGizmos()
    {

    }

    public virtual void OnGUI()
    {

    }
}

public class ChangeStateInfo
{

    public object[]         StateParams;
    public System.Type      StateType;

    /// <summary>
    /// A call with no extra arguments stores an empty array. Passing a null array, as
    /// GenerateChangeStateInfo does after OnExit, stores null.
    /// </summary>
    public ChangeStateInfo(System.Type type, params object[] ps)
    {
        StateType = type;
        StateParams = ps;
    }
}
/// 상태머신 클래스
public class FiniteStateMachine<T> where T : UnityEngine.Object
{
    public T        Owner{ get; protected set; }

    public FiniteStateMachine(T owner)
    {
        Owner = owner;
    }

    public virtual void Clear() { }

    public virtual void Update() { }

    public virtual void LateUpdate() { }

    public virtual void FixedUpdate() { }

    public virtual void DrawGizmos() { }

    public virtual void GUI() { }

    /// <summary>
    /// The base version ignores the request and returns null, as do the two Immediately variants
    /// below.
    /// </summary>
    public virtual FiniteState<T> SetNextState(System.Type type, params object[] nextParams)
    {
        return null;
    }

    public virtual FiniteState<T> SetNextStateImmediately(System.Type type, params object[] nextParams)
    {
        return null;
    }

    public virtual FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(System.Type type, params object[] nextParams)
    {
        return null;
    }

    /// <summary>
    /// On the base class, all three removal methods only log an error and remove nothing.
    /// </summary>
    public virtual void SetRemoveState(FiniteState<T> state, bool isWarnning = true)
    {
        Debug.LogError("unexpected error.");
    }
    public virtual void SetRemoveState(System.Type type, bool isWarnning = true)
    {
        Debug.LogError("unexpected error.");
    }

    public virtual void SetRemoveStateImmediately(FiniteState<T> state)
    {
        Debug.LogError("unexpected error.");
    }

    public virtual void AddState(FiniteState<T> state) { }

    public virtual FiniteState<T> GetCurrState(System.Type type) { return null; }
    public virtual bool IsCurrentState(System.Type type) { return false; }
    public virtual bool IsNextState(System.Type type) { return false; }
    public virtual bool IsPreState(System.Type type) { return false; }

    /// <summary>
    /// The base version always returns false, meaning no rollback took place.
    /// </summary>
    public virtual bool Rollback(bool immediately = false) { return false; }
}
