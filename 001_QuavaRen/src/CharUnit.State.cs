using UnityEngine;
using System;

/// <summary>
/// CharUnit's machines, all owned by the unit (states are FiniteState&lt;GameUnit&gt;; their Owner is
/// the machine's owner, this unit):
/// - control states (CharCtrlState_*): one at a time, AddCtrlState / AddCtrlStateImmediately;
/// - unit (animation) states (CharUnitState_*): one at a time, AddStateImmediately;
/// - events (CharEvent and GameUnitEvent subclasses): any number at once, GameUnit's
///   UnitEventMachine (AddEvent / RemoveEvent / IsContainEvent).
/// States and events are created on first use (public parameterless constructor) and reused.
/// </summary>
public partial class CharUnit
{
    public SingleFiniteStateMachine<GameUnit> CtrlStateMachine { get; protected set; }
    public SingleFiniteStateMachine<GameUnit> UnitStateMachine { get; protected set; }

    /// <summary>
    /// The unit's skills (the actor's skill manager for players, the mob's skills for monsters).
    /// </summary>
    public SkillManager SkillMng { get; protected set; }

    partial void InitMachines()
    {
        if (CtrlStateMachine == null)
            CtrlStateMachine = new CharStateMachine(this);
        if (UnitStateMachine == null)
            UnitStateMachine = new CharStateMachine(this);
    }

    partial void UpdateMachines()
    {
        CtrlStateMachine.Update();
        UnitStateMachine.Update();
    }

    partial void LateUpdateMachines()
    {
        CtrlStateMachine.LateUpdate();
        UnitStateMachine.LateUpdate();
    }

    public void SetSkillManager(SkillManager skillMng)
    {
        SkillMng = skillMng;
        SetAniClipEvents();
    }

    public SkillPack GetSkillPack(SkillNum num)
    {
        return SkillMng != null ? SkillMng.GetSkillPack((int)num) : null;
    }

    #region Control states
    /// <summary>
    /// The state starts on the next machine update (after the current one exits).
    /// </summary>
    public override void AddCtrlState(Type type, params object[] stateParams)
    {
        InitMachines();
        CtrlStateMachine.SetNextState(type, stateParams);
    }

    public void AddCtrlStateImmediately(Type type, params object[] stateParams)
    {
        InitMachines();
        CtrlStateMachine.SetNextStateImmediately(type, stateParams);
    }

    public CharCtrlState GetCurrentCtrlState()
    {
        return CtrlStateMachine != null ? CtrlStateMachine.CurrentState as CharCtrlState : null;
    }

    /// <summary>
    /// True when the current control state is the type or a subclass of it.
    /// </summary>
    public bool IsCurrentCtrlState(Type type)
    {
        return CtrlStateMachine != null && CtrlStateMachine.GetCurrState(type) != null;
    }
    #endregion

    #region Unit (animation) states
    public void AddStateImmediately(Type type, params object[] stateParams)
    {
        InitMachines();
        UnitStateMachine.SetNextStateImmediately(type, stateParams);
    }

    public CharUnitState GetCurrentState()
    {
        return UnitStateMachine != null ? UnitStateMachine.CurrentState as CharUnitState : null;
    }

    public bool IsCurrentState(Type type)
    {
        return UnitStateMachine != null && UnitStateMachine.GetCurrState(type) != null;
    }

    /// <summary>
    /// True when the current unit state plays the animation state code (its command state's IsStateName).
    /// </summary>
    public bool IsCurrentStateName(estateCode code)
    {
        CharUnitState_Command state = GetCurrentState() as CharUnitState_Command;
        return state != null && state.IsStateName(code);
    }
    #endregion

    #region Events
    public CharEvent GetCurrentEvent(Type type)
    {
        return UnitEventMachine != null ? UnitEventMachine.GetCurrState(type) as CharEvent : null;
    }

    /// <summary>
    /// Ends a running event of the type at once and starts it again with the new params.
    /// </summary>
    public void RemoveAddEvent(Type type, params object[] eventParams)
    {
        RemoveEvent(type, true);
        AddEvent(type, eventParams);
    }

    /// <summary>
    /// Slides the unit to pos over time seconds after startDelay (InterpolationEvent takes the
    /// offset from where the unit is now).
    /// </summary>
    public void SetInterpolation(Vector3 pos, float time, float startDelay = 0f)
    {
        RemoveAddEvent(typeof(InterpolationEvent), pos - GetPosition(), time, startDelay);
    }

    public void RemoveInterpolation()
    {
        RemoveEvent(typeof(InterpolationEvent), true);
    }
    #endregion
}
