using UnityEngine;
using System;
using System.Collections.Generic;
using UniRx;

/// <summary>
/// A character in a scene (player or monster). On top of GameUnit it carries death, auto/brain
/// switches, flags held by named reasons (super armour, invincibility), trigger functions (move
/// block...), movement values, the attack target and its sounds. The control-state, unit-state and
/// event machines are in CharUnit.State.cs, particles in CharUnit.Effect.cs.
/// </summary>
public partial class CharUnit : GameUnit
{
    /// <summary>
    /// A flag held on by one or more named reasons ("InvincibleEvent", "tutorial"...): Value is true
    /// while any reason holds it, so one caller's release does not undo another's.
    /// </summary>
    public class ReasonFlag
    {
        HashSet<string> Reasons = new HashSet<string>();

        public bool Value { get { return Reasons.Count > 0; } }

        public void Set(bool on, string reason)
        {
            if (reason == null)
                reason = string.Empty;
            if (on)
                Reasons.Add(reason);
            else
                Reasons.Remove(reason);
        }

        public void Clear()
        {
            Reasons.Clear();
        }
    }

    protected bool Died = false;

    /// <summary>
    /// The unit picks its own actions (AI / auto battle).
    /// </summary>
    public bool IsAuto { get; protected set; }

    public ReasonFlag IsSuperAmor { get; private set; }
    public ReasonFlag IsInvincible { get; private set; }
    public ReasonFlag IsHalfInvincible { get; private set; }
    public ReasonFlag IsNoBrain { get; private set; }

    /// <summary>
    /// Drawn or not (SetVisible).
    /// </summary>
    public bool IsVisible { get; protected set; }

    /// <summary>
    /// Unit types this unit's hits may land on.
    /// </summary>
    public GameUnitType EnemyFlags { get; set; }

    public GameUnit AtkTarget { get; protected set; }

    public PathFindManager PathFindMng { get; protected set; }

    public CharacterController CharacterCtrl { get; protected set; }

    public float TimeScale { get; protected set; }

    public Vector3 MoveVelocity { get; protected set; }
    public Vector3 MoveDirection { get; protected set; }
    public float MoveDirectionVelocity { get; protected set; }
    public Vector3 MovePoint { get; protected set; }

    protected Dictionary<eTRIGGER_FUNCTION_TYPE, float> Funtions = new Dictionary<eTRIGGER_FUNCTION_TYPE, float>();

    public CharUnit()
    {
        IsSuperAmor = new ReasonFlag();
        IsInvincible = new ReasonFlag();
        IsHalfInvincible = new ReasonFlag();
        IsNoBrain = new ReasonFlag();
        IsVisible = true;
        TimeScale = 1f;
        EnemyFlags = GameUnitType.None;
    }

    protected override void Awake()
    {
        base.Awake();
        CharacterCtrl = GetComponent<CharacterController>();
        PathFindMng = GetComponent<PathFindManager>();
        if (PathFindMng != null)
            PathFindMng.Init(this);
        InitMachines();
    }

    protected override void Update()
    {
        base.Update();
        UpdateMachines();
    }

    protected override void LateUpdate()
    {
        LateUpdateMachines();
        base.LateUpdate();
    }

    // The machines live in CharUnit.State.cs.
    partial void InitMachines();
    partial void UpdateMachines();
    partial void LateUpdateMachines();

    #region Life
    public override bool IsDied()
    {
        return Died || base.IsDied();
    }

    public bool IsAlive()
    {
        return !Died;
    }

    public virtual void SetDied()
    {
        Died = true;
        if (Status != null)
            Status.SetHp(0);
    }

    /// <summary>
    /// Back to life (revival): clears the died mark; HP is the caller's.
    /// </summary>
    public virtual void SetAlive()
    {
        Died = false;
    }
    #endregion

    #region Switches
    public virtual void SetAuto(bool isAuto)
    {
        IsAuto = isAuto;
    }

    public void SetSuperAmor(bool on, string reason)
    {
        IsSuperAmor.Set(on, reason);
    }

    public void SetInvincible(bool on, string reason)
    {
        IsInvincible.Set(on, reason);
    }

    public void SetHalfInvincible(bool on, string reason)
    {
        IsHalfInvincible.Set(on, reason);
    }

    public void SetNoBrain(bool on, string reason)
    {
        IsNoBrain.Set(on, reason);
    }

    public virtual void SetVisible(bool visible)
    {
        IsVisible = visible;
        if (Skin != null)
            Skin.SetVisible(visible);
    }

    /// <summary>
    /// A unit driven by another client's messages (not the avatar, in a networked mode).
    /// </summary>
    public virtual bool IsNetwork()
    {
        return false;
    }

    public float DeltaTime()
    {
        return Time.deltaTime * TimeScale;
    }

    public virtual void SetTimeScale(float scale)
    {
        TimeScale = scale;
    }
    #endregion

    #region Trigger functions
    public void AddFuntion(eTRIGGER_FUNCTION_TYPE type, float value)
    {
        Funtions[type] = value;
    }

    public void RemoveFuntion(eTRIGGER_FUNCTION_TYPE type)
    {
        Funtions.Remove(type);
    }

    public bool IsContainFuntion(eTRIGGER_FUNCTION_TYPE type)
    {
        return Funtions.ContainsKey(type);
    }

    public float GetFuntionValue(eTRIGGER_FUNCTION_TYPE type)
    {
        float value;
        return Funtions.TryGetValue(type, out value) ? value : 0;
    }
    #endregion

    #region Target and movement
    public virtual void SetAttackTarget(GameUnit target)
    {
        AtkTarget = target;
    }

    public void SetMoveVelocity(Vector3 velocity)
    {
        MoveVelocity = velocity;
    }

    public void SetMoveDirection(Vector3 dir)
    {
        MoveDirection = dir;
        MoveDirectionVelocity = dir.magnitude;
    }

    public virtual void SetMovePoint(Vector3 pos)
    {
        MovePoint = pos;
    }

    /// <summary>
    /// Velocity of the last move (units per second).
    /// </summary>
    public Vector3 GetMoveSpeed()
    {
        return MoveVelocity;
    }

    public float GetRadius()
    {
        if (CharacterCtrl != null)
            return CharacterCtrl.radius;
        return 0.5f;
    }

    public void SetRotation(Vector3 dir)
    {
        dir.y = 0;
        if (dir.sqrMagnitude > 0.0001f)
            SetRotation(Quaternion.LookRotation(dir));
    }

    public void SetRotationToPos(Vector3 pos)
    {
        SetRotation(pos - GetPosition());
    }

    public void SetRotationToTarget(GameUnit target, bool smooth)
    {
        if (target == null)
            return;
        if (smooth)
            SetRotationToDirWithSmooth(target.GetPosition() - GetPosition(), 30f);
        else
            SetRotationToPos(target.GetPosition());
    }

    /// <summary>
    /// Turns toward dir by at most speed * 360 degrees a second of unit time.
    /// </summary>
    public void SetRotationToDirWithSmooth(Vector3 dir, float speed)
    {
        dir.y = 0;
        if (dir.sqrMagnitude <= 0.0001f)
            return;
        Quaternion to = Quaternion.LookRotation(dir);
        SetRotation(Quaternion.Slerp(GetRotation(), to, Mathf.Clamp01(speed * DeltaTime())));
    }
    #endregion

    #region Positions
    public Transform FindTransform(string name)
    {
        return FindChild(transform, name);
    }

    static Transform FindChild(Transform parent, string name)
    {
        if (parent.name == name)
            return parent;
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform found = FindChild(parent.GetChild(i), name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Head bone ("FX_Head") or, without one, two units above the feet.
    /// </summary>
    public Vector3 GetHeadPosition()
    {
        Transform head = FindTransform("FX_Head");
        return head != null ? head.position : GetPosition() + Vector3.up * 2f;
    }

    public Vector3 GetGaugePosition()
    {
        return GetHeadPosition() + Vector3.up * 0.5f;
    }

    public Vector3 GetNameTagPosition()
    {
        return GetHeadPosition() + Vector3.up * 0.8f;
    }
    #endregion

    #region Animation
    public Animator GetAnimator()
    {
        return GetComponentInChildren<Animator>();
    }

    /// <summary>
    /// True once the animation now playing has run to its end (or there is no animator).
    /// </summary>
    public bool IsCompletedAnim()
    {
        Animator animator = GetAnimator();
        if (animator == null)
            return true;
        return animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1f;
    }

    /// <summary>
    /// Length in seconds of the animation state playing for aniState (0 without an animator).
    /// </summary>
    public float GetAniTime(estateCode aniState)
    {
        Animator animator = GetAnimator();
        if (animator == null)
            return 0f;
        return animator.GetCurrentAnimatorStateInfo(0).length;
    }

    /// <summary>
    /// Loads the animator controller (ResManager "Animator" bundle) onto the unit's animator and
    /// sets its clips' events.
    /// </summary>
    public void SetAnimatorController(string path)
    {
        Animator animator = GetAnimator();
        if (animator == null)
            return;
        RuntimeAnimatorController ctrl = ResManager.Load<RuntimeAnimatorController>("Animator", path + ".controller");
        if (ctrl != null)
            animator.runtimeAnimatorController = ctrl;
        SetAniClipEvents();
    }

    /// <summary>
    /// Each skill clip (its Table_ANI_DATA row's state ATTACK1 on) gets the events of its skill pack
    /// (AniClipAddEvent, as AnimatorManager adds them): a hit at each hit's time and the skill move;
    /// the AniClipEvent on the animator's object hands them to the unit's events (OnHitEvent,
    /// OnSkillMoveEvent). Needs both the controller and the skills. A unit that the server moves
    /// (IsNetwork) hits nothing itself: its hits come from the server (NOTI_SkillHitBox).
    /// </summary>
    protected void SetAniClipEvents()
    {
        Animator animator = GetAnimator();
        if (animator == null || animator.runtimeAnimatorController == null || SkillMng == null || Status == null || string.IsNullOrEmpty(Status.GetAniCtrlName()))
            return;

        if (animator.GetComponent<AniClipEvent>() == null)
        {
            AniClipEvent acEvt = animator.gameObject.AddComponent<AniClipEvent>();
            acEvt.onEventHit.Subscribe(evt =>
            {
                if (!IsNetwork())
                    AddEvent(typeof(OnHitEvent), evt);
            });
            acEvt.onEventSkillMoveStart.Subscribe(evt => AddEvent(typeof(OnSkillMoveEvent), evt));
            acEvt.onEventSkillMoveEnd.Subscribe(evt => RemoveEvent(typeof(OnSkillMoveEvent)));
        }

        AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
        for (int i = 0; i < clips.Length; ++i)
        {
            Table_ANI_DATA aniData = TableHelper.GetAniData(clips[i].name.ToUpper(), Status.GetAniCtrlName().ToUpper());
            if (aniData == null || aniData.statecode < estateCode.ATTACK1 || aniData.statecode > estateCode.OVERDRIVE)
                continue;
            clips[i].events = null;
            SkillPack skillPack = SkillMng.GetSkillPack((int)aniData.statecode - (int)estateCode.ATTACK1);
            if (skillPack == null)
                continue;
            for (int h = 0; h < skillPack.hits.Length; ++h)
                clips[i].AddEvent(AniClipAddEvent.addOnAniEvent(skillPack.hits[h].time, "evt_Hit", aniData.statecode, string.Empty, h));
            if (skillPack.moveStart >= 0f && skillPack.moveEnd > skillPack.moveStart)
            {
                clips[i].AddEvent(AniClipAddEvent.addOnAniEvent(skillPack.moveStart, "evt_SkillMoveStart", aniData.statecode));
                clips[i].AddEvent(AniClipAddEvent.addOnAniEvent(skillPack.moveEnd, "evt_SkillMoveEnd", aniData.statecode));
            }
        }
    }
    #endregion

}
