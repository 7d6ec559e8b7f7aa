using UnityEngine;
using System;

/// <summary>
/// Root of every unit in a scene (players, monsters, bullets, collection objects). Holds the
/// status, the skin, the unit type and the unit's own events (GameUnitEvent). Control states
/// belong to CharUnit; on a plain GameUnit AddCtrlState does nothing.
/// </summary>
public partial class GameUnit : MonoBehaviour
{
    public GameUnitType UnitType { get; set; }

    public CharStatus Status { get; protected set; }

    public CharUnitSkin Skin { get; protected set; }

    /// <summary>
    /// Set by PlayerUnit.SetAvatar for the local player's unit only.
    /// </summary>
    public bool IsAvatar { get; protected set; }

    /// <summary>
    /// Hidden (InvisibleEvent): enemies lose it as a target.
    /// </summary>
    public bool IsHide { get; set; }

    /// <summary>
    /// Layer the unit had before ChangeLayer; RestoreLayer sets it back. -1 until ChangeLayer runs.
    /// </summary>
    protected int OriginalLayer = -1;

    /// <summary>
    /// The unit's events (CharEvent and GameUnitEvent subclasses, FiniteState&lt;GameUnit&gt;), any
    /// number at once; each is created on first use and reused.
    /// </summary>
    public MultiFiniteStateMachine<GameUnit> UnitEventMachine { get; protected set; }

    public Ability Ability
    {
        get { return Status != null ? Status.Ability : null; }
    }

    protected virtual void Awake()
    {
        if (UnitEventMachine == null)
            UnitEventMachine = new MultiFiniteStateMachine<GameUnit>(this);
    }

    protected virtual void Update()
    {
        if (Status != null)
            Status.Update(this);
        if (UnitEventMachine != null)
            UnitEventMachine.Update();
    }

    protected virtual void LateUpdate()
    {
        if (UnitEventMachine != null)
            UnitEventMachine.LateUpdate();
        if (Status != null)
            Status.LateUpdateHUD(this);
    }

    protected virtual void OnDestroy()
    {
        if (Status != null)
            Status.DestroyHUD();
        if (UnitEventMachine != null)
            UnitEventMachine.Clear();
    }

    /// <summary>
    /// Sets the status and lets it read this unit (InitStatus). Subclasses call it from their setup.
    /// </summary>
    public virtual void SetStatus(CharStatus status)
    {
        Status = status;
        if (Status != null)
            Status.InitStatus(this);
    }

    public virtual string GetID()
    {
        return Status != null ? Status.ID : string.Empty;
    }

    public virtual int GetLevel()
    {
        return Status != null ? Status.Level : 1;
    }

    public virtual bool IsDied()
    {
        return Status != null && Status.CurHp <= 0 && Status.MaxHp > 0;
    }

    #region Transform
    public virtual Vector3 GetPosition()
    {
        return transform.position;
    }

    public virtual void SetPosition(Vector3 pos)
    {
        transform.position = pos;
    }

    public virtual Quaternion GetRotation()
    {
        return transform.rotation;
    }

    public virtual void SetRotation(Quaternion rot)
    {
        transform.rotation = rot;
    }

    public Vector3 GetEulerRotation()
    {
        return transform.eulerAngles;
    }

    public virtual void SetScale(Vector3 scale)
    {
        transform.localScale = scale;
    }

    public Vector3 GetForward()
    {
        return transform.forward;
    }

    /// <summary>
    /// Distance on the ground plane (y ignored).
    /// </summary>
    public float GetDistance(Vector3 pos)
    {
        Vector3 diff = pos - GetPosition();
        diff.y = 0;
        return diff.magnitude;
    }

    /// <summary>
    /// Normalised ground-plane direction from the unit to pos.
    /// </summary>
    public Vector3 GetDirFromPos(Vector3 pos)
    {
        Vector3 diff = pos - GetPosition();
        diff.y = 0;
        return diff.normalized;
    }
    #endregion

    #region Render
    /// <summary>
    /// Moves the unit and all its children to the layer; the first call remembers the old layer.
    /// </summary>
    public virtual void ChangeLayer(int layer)
    {
        if (OriginalLayer < 0)
            OriginalLayer = gameObject.layer;
        SetLayerRecursively(transform, layer);
    }

    public virtual void RestoreLayer()
    {
        if (OriginalLayer >= 0)
            SetLayerRecursively(transform, OriginalLayer);
    }

    static void SetLayerRecursively(Transform t, int layer)
    {
        t.gameObject.layer = layer;
        for (int i = 0; i < t.childCount; ++i)
            SetLayerRecursively(t.GetChild(i), layer);
    }

    public virtual void SetRenderQueue(int queue)
    {
        if (Skin != null)
            Skin.SetRenderQueue(queue);
    }
    #endregion

    #region States and events
    /// <summary>
    /// Control states exist on CharUnit only.
    /// </summary>
    public virtual void AddCtrlState(Type type, params object[] stateParams)
    {
    }

    public virtual void AddEvent(Type type, params object[] eventParams)
    {
        if (UnitEventMachine == null)
            UnitEventMachine = new MultiFiniteStateMachine<GameUnit>(this);
        UnitEventMachine.SetNextState(type, eventParams);
    }

    public virtual bool IsContainEvent(Type type)
    {
        return UnitEventMachine != null && UnitEventMachine.GetCurrState(type) != null;
    }

    public virtual void RemoveEvent(Type type, bool immediately = false)
    {
        if (UnitEventMachine == null)
            return;
        if (immediately)
            UnitEventMachine.SetRemoveStateImmediately(type);
        else
            UnitEventMachine.SetRemoveState(type, false);
    }
    #endregion
}
