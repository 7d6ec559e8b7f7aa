/*
 * Drives the main camera through a set of concurrent states, each adding its share into fields on
 * CameraStateManager every frame. The manager runs its MultiFiniteStateMachine in Update and
 * LateUpdate. It then applies the summed Fov, PosOffset, ShakeOffset and RotOffset to the camera,
 * tweening when the fade flags are set, and zeroes each sum for the next frame. The avatar-trace,
 * target-trace, zoom and shake states read the parameters passed to AddState and write into those
 * sums. CameraMapAlphaManager runs on its own timer, swapping translucent material copies onto map
 * objects between the camera and the avatar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Adds a decaying shake to the manager's ShakeOffset. Param 0 is the duration in seconds and param
/// 1 is the peak power.
/// </summary>
public class CamShakeState : CamState
{
    protected float ShakeTime;
    protected float ShakePower;

    protected float ShakeCurTime;
    protected float ShakeCurPower;
    protected Vector3 ShakeOffset = Vector3.zero;
    protected Vector2 ShakeSpeed = Vector2.zero;


    public override void OnEnter()
    {
        base.OnEnter();
        this.GetParam(0, ref ShakeTime);
        this.GetParam(1, ref ShakePower);

        ShakeCurTime = 0;
        ShakeCurPower = 0;
        ShakeOffset = Vector3.zero;
        // Each axis gets its own random rate between 90 and 110, so x and y do not oscillate in
        // step.
        ShakeSpeed = new Vector2(Random.Range(90.0f, 110.0f), Random.Range(90.0f, 110.0f));
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (ShakeCurTime >= ShakeTime)
        {
            // Asks the machine to drop this state once the shake time is used up.
            Remove();
        }
        else
        {
            float invShakeTime = 1.0f / ShakeTime;
            // Power falls quadratically from full to zero over ShakeTime. Halfway through, (1 -
            // 0.5)^2 = 0.25, so the offset swings at a quarter of ShakePower.
            ShakeCurPower = Mathf.Pow(1.0f - (ShakeCurTime * invShakeTime), 2.0f);
            float power = ShakePower * ShakeCurPower;

            ShakeOffset.x = Mathf.Sin(Time.time * ShakeSpeed.x) * power;
            ShakeOffset.y = Mathf.Cos(Time.time * ShakeSpeed.y) * power;

            // Scaled by timeScale, so the shake vanishes while timeScale is 0; the manager adds
            // the sum to the camera position and zeroes it in each LateUpdate.
            Owner.ShakeOffset += ShakeOffset * Time.timeScale;
            ShakeCurTime += Time.deltaTime;
        }
    }
}
/// <summary>
/// Base for camera states. Owner is cached from the machine in SetParams, so subclasses can only
/// use it once parameters have been set.
/// </summary>
public class CamState : FiniteState<CameraStateManager>
{
    protected CameraStateManager Owner;


    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        Owner = Machine.Owner;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    protected void Remove()
    {
        Machine.SetRemoveState(this, true);
    }
}
/// <summary>
/// Follows the avatar inside a box. Params: 0 position offset, 1 rotation offset, 2 fov, 3 bounds,
/// 4 the matrix that places those bounds in the world.
/// </summary>
public class CamTraceAvatar : CamState
{
    protected float Fov;
    protected Vector3 PosOffset = Vector3.zero;
    protected Vector3 RotOffset = Vector3.zero;
    protected Vector3 TargetPos = Vector3.zero;
    protected Vector3 CurRot = Vector3.zero;
    protected Matrix4x4 BoundsMat = Matrix4x4.identity;
    protected Bounds CamBound = new Bounds();


    public override void OnEnter()
    {
        base.OnEnter();
        this.GetParam(0, ref PosOffset);
        this.GetParam(1, ref RotOffset);
        this.GetParam(2, ref Fov);
        this.GetParam(3, ref CamBound);
        this.GetParam(4, ref BoundsMat);

        // Clearing the fade flags makes the manager's next LateUpdate snap the camera instead of
        // tweening. The manager sets the flags back to true afterwards, so later frames tween.
        Owner.IsFadePos = false;
        Owner.IsFadeRot = false;
        Owner.IsFadeFov = false;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        TargetPos = GetAvatarPos();

        var offset = TraceTarget();

        // Added rather than assigned because every active state sums into the same manager fields,
        // which are zeroed after each LateUpdate.
        Owner.Fov += Fov;
        Owner.PosOffset += offset;
        Owner.RotOffset += RotOffset;
    }

    protected Vector3 GetAvatarPos()
    {
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() == false)
        {
            return Vector3.zero;
        }

        return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetPosition();
    }

    public override void OnLateUpdate()
    {
        base.OnLateUpdate();
        // LimitBounds must run first so the aim is computed from the clamped camera position.
        LimitBounds();
        CalAngle();
    }

    /// <summary>
    /// Clamps the summed camera position inside CamBound, which lives in BoundsMat's local space.
    /// The point is moved into that space, each axis is clamped to min and max, and the point is
    /// moved back. Example: with an identity matrix and bounds x from -5 to 5, a position x of 7
    /// becomes 5.
    /// </summary>
    private void LimitBounds()
    {
        var pos = Owner.PosOffset;
        var localPos = BoundsMat.inverse.MultiplyPoint(pos);
        var min = CamBound.min;
        var max = CamBound.max;

        if (min.x >= localPos.x)
        {
            localPos.x = min.x;
        }

        if (min.y >= localPos.y)
        {
            localPos.y = min.y;
        }

        if (min.z >= localPos.z)
        {
            localPos.z = min.z;
        }

        if (max.x <= localPos.x)
        {
            localPos.x = max.x;
        }

        if (max.y <= localPos.y)
        {
            localPos.y = max.y;
        }

        if (max.z <= localPos.z)
        {
            localPos.z = max.z;
        }

        Owner.PosOffset = BoundsMat.MultiplyPoint(localPos);
    }

    public override void OnDrawGizmos()
    {
        Gizmos.matrix = BoundsMat;
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireCube(CamBound.center, CamBound.size);
        Debug.DrawLine(Owner.GetCamPos(), GetAvatarPos());
    }

    /// <summary>
    /// Applies PosOffset in BoundsMat's local space but keeps the avatar's local x, so the offset
    /// only moves the camera along local y and z. Example: avatar local (3,0,10) with PosOffset
    /// (2,4,-6) gives local (3,4,4).
    /// </summary>
    private Vector3 TraceTarget()
    {
        var targetLocalPos = BoundsMat.inverse.MultiplyPoint(TargetPos);
        var newLocalPos = targetLocalPos + PosOffset;
        newLocalPos.x = targetLocalPos.x;
        var newPos = BoundsMat.MultiplyPoint(newLocalPos);
        return newPos;
    }

    /// <summary>
    /// Turns the direction from the camera position to the target into Euler angles. The stored
    /// angle is replaced only when the Euler difference reaches 0.05, which filters out tiny
    /// jitter. Roll is zeroed so the camera stays level.
    /// </summary>
    private void CalAngle()
    {
        var forward = Vector3.forward;
        var dir = TargetPos - Owner.PosOffset;
        var newRot = Quaternion.FromToRotation(forward, dir).eulerAngles;
        var dif = newRot - CurRot;

        if (dif.magnitude >= 0.05f)
        {
            CurRot = newRot;
        }

        CurRot.z = 0;
        Owner.RotOffset += CurRot;
    }
}
/// <summary>
/// Aims the camera at a GameUnit passed as param 0 without moving it. TraceTime lasts the longer of
/// the position and rotation fade times.
/// </summary>
public class CamTraceTarget : CamState
{
    public bool IsReversed { get; protected set; }
    protected GameUnit        Target;
    protected Vector3         TargetPos   = Vector3.zero;
    protected Vector3         CurRot      = Vector3.zero;
    protected CoolTime        TraceTime   = new CoolTime(2.0f);


    public override void OnEnter()
    {
        base.OnEnter();
        IsReversed = false;
        this.GetParam(0, ref Target);
        TraceTime = new CoolTime(Mathf.Max(Owner.PosFadetime, Owner.RotFadetime));
    }

    /// <summary>
    /// Puts the manager's fade times back to their 0.15-second defaults when this state leaves.
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();
        Owner.ResetFadetime();
    }
    
    /// <summary>
    /// Works at most once, and only after the trace timer has cooled. It freezes the aim and heats
    /// the timer that IsEndFadetime checks.
    /// </summary>
    public void RunReverse()
    {
        if (IsReversed == false && TraceTime.IsCool)
        {
            IsReversed = true;
            TraceTime.Heat();
        }
    }

    public bool IsEndFadetime()
    {
        return TraceTime.IsCool;
    }

    public void OnEnd()
    {
        Remove();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // Once reversed, TargetPos keeps its last value and CalAngle no longer writes a rotation.
        if (IsReversed == false)
        {
            TargetPos = Target.GetPosition();
        }

        if (TraceTime != null)
        {
            TraceTime.TimeUpdate();
        }
    }

    public override void OnLateUpdate()
    {
        base.OnLateUpdate();

        if (IsReversed == false)
        {
            CalAngle();
        }
    }

    private void CalAngle()
    {
        var forward = Vector3.forward;
        var dir = TargetPos - Owner.PosOffset;
        var newRot = Quaternion.FromToRotation(forward, dir).eulerAngles;
        var dif = newRot - CurRot;

        if (dif.magnitude >= 0.05f)
        {
            CurRot = newRot;
        }

        CurRot.z = 0;
        Owner.RotOffset += CurRot;
    }
}


/// <summary>
/// Eases the field of view to a target and optionally holds it. Params: 0 zoom time in seconds, 1
/// target fov, 2 hold duration.
/// </summary>
public class CamZoomState : CamState
{
    protected float ZoomTime;
    protected float ZoomStartFov;
    protected float ZoomDeltaFov;
    protected float ZoomStartTime;
    protected float ZoomCurTime;
    protected float ZoomDuration;


    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Unpacks the three params into the overload. This must run after base.SetParams has set
        // Owner, because the overload reads Owner.MainCam.
        SetParams(this.GetParam<float>(0), this.GetParam<float>(1), this.GetParam<float>(2));
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (IsRemove())
        {
            Remove();
        }
    }

    /// <summary>
    /// The state removes itself once the zoom time plus the hold duration has passed. A negative
    /// duration keeps it until it is removed from outside.
    /// </summary>
    protected bool IsRemove()
    {
        if (ZoomDuration >= 0.0f)
        {
            if (ZoomCurTime >= (ZoomTime + ZoomDuration))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True once the zoom time is used up, or once the camera already shows exactly the target fov.
    /// </summary>
    public bool IsCompleted()
    {
        return ((ZoomCurTime >= ZoomTime) || (Owner.MainCam.fieldOfView == (ZoomStartFov + ZoomDeltaFov)));
    }

    public void SetParams(float time, float fov, float duration)
    {
        ZoomTime        = time;
        // The start fov is captured from the camera when parameters are set, so the delta is
        // relative to whatever the camera showed then.
        ZoomStartFov    = Owner.MainCam.fieldOfView;
        ZoomDeltaFov    = fov - ZoomStartFov;
        ZoomDuration    = duration;
        ZoomStartTime   = Time.realtimeSinceStartup;
        ZoomCurTime     = 0.0f;
    }

    /// <summary>
    /// Each frame this writes an absolute fov into the sum along a sine ease-out, alpha = sin(pi/2
    /// * t/ZoomTime). Example: start 60, target 40, time 1 s; at 0.5 s alpha is about 0.707 and the
    /// fov added is 60 - 20*0.707, about 45.9. Clearing IsFadeFov makes the manager set that value
    /// directly instead of tweening.
    /// </summary>
    public override void OnLateUpdate()
    {
        base.OnLateUpdate();
        Owner.IsFadeFov = false;
        var elaspedTime = GetElapsedTime();

        if (ZoomTime > ZoomCurTime)
        {
            // The last step is capped so ZoomCurTime lands exactly on ZoomTime. Alpha uses the
            // time from before this frame's advance.
            var elapsed = ((ZoomCurTime + elaspedTime) > ZoomTime) ? ZoomTime - ZoomCurTime : elaspedTime;
            var alpha = Mathf.Sin((Mathf.PI / 2.0f) * (ZoomCurTime / ZoomTime));
            Owner.Fov += ZoomStartFov + (ZoomDeltaFov * alpha);

            ZoomCurTime += elapsed;
        }
        else
        {
            Owner.Fov += ZoomStartFov + ZoomDeltaFov;
            ZoomCurTime += elaspedTime;
        }
    }

    /// <summary>
    /// Measures real time since the previous call, so the zoom ignores timeScale.
    /// </summary>
    private float GetElapsedTime()
    {
        var elapsedTime = Time.realtimeSinceStartup - ZoomStartTime;
        ZoomStartTime = Time.realtimeSinceStartup;

        return elapsedTime;
    }
}
/// <summary>
/// A renderer's materials as they were before the translucent swap, keyed by renderer name.
/// </summary>
public class OriginMaterialInfo
{
    public string                               RenName;
    public Material[]                           OriginMats;

    public OriginMaterialInfo(string name, Material[] mats)
    {
        RenName = name;
        OriginMats = mats;
    }
}
public class CameraMapAlphaManager : MonoSingletonWithCreate<CameraMapAlphaManager>
{
    private Material                            MapAlphaMat;
    private Coroutine                           CurCoroutine        = null;
    private List<GameObject>                    PrevAlphaObjList    = new List<GameObject>();
    private List<GameObject>                    CurAlphaObjList     = new List<GameObject>();    
    private Dictionary<string, OriginMaterialInfo> 
                                                OriginMaterialDic   = new Dictionary<string, OriginMaterialInfo>();
    /// <summary>
    /// Seconds between occlusion checks.
    /// </summary>
    private float                               CheckTime           = 0.3f;
    /// <summary>
    /// Material copies made here, so ReturnMaterial destroys only these and never a shared or
    /// original material.
    /// </summary>
    private HashSet<Material>                   AlphaMats           = new HashSet<Material>();


    /// <summary>
    /// Loads the alpha material once and restarts the check loop, so calling Init again leaves a
    /// single coroutine running.
    /// </summary>
    public void Init()
    {
        if (MapAlphaMat == null)
        {
            MapAlphaMat = ResManager.Load<Material>("LocalResource", "Material/MapAlphaMaterial");
        }

        if (CurCoroutine != null)
        {
            Stop();
        }

        CurCoroutine = StartCoroutine(StartCheckMapAlpha());
    }

    public void Stop()
    {
        if (CurCoroutine != null)
        {
            StopCoroutine(CurCoroutine);
        }

        CurCoroutine = null;
    }

    /// <summary>
    /// Every CheckTime seconds this sphere-casts with radius 0.5 from the camera toward a point 1.5
    /// units above the avatar, against colliders on layer 25. Each layer-24 object under a hit has
    /// its renderers swapped to translucent copies. Objects hit in the previous round but not in
    /// this one get their materials back.
    /// </summary>
    IEnumerator StartCheckMapAlpha()
    {
        while (true)
        {
            if (MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid())
            {
                var char1 = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
                // No main camera while the opening replays (OpeningState disables it): no check then.
                if (char1 != null && UnityEngine.Camera.main != null)
                {
                    var avatarPos = char1.GetPosition() + Vector3.up * 1.5f;
                    var dir = avatarPos - UnityEngine.Camera.main.transform.position;
                    dir.Normalize();

                    var distance = Vector3.Distance(avatarPos, UnityEngine.Camera.main.transform.position);
                    RaycastHit[] rayHits = Physics.SphereCastAll(UnityEngine.Camera.main.transform.position, 0.5f, dir, distance, (1 << 25));

                    if (rayHits != null)
                    {
                        for (int i = 0; i < rayHits.Length; ++i)
                        {
                            Transform[] childs = rayHits[i].collider.gameObject.GetComponentsInChildren<Transform>();
                            for (int j = 0; j < childs.Length; ++j)
                            {
                                var child = childs[j].gameObject;
                                if (child.layer != 24)
                                {
                                    continue;
                                }
                                CurAlphaObjList.Add(child);
                                var renderers = child.GetComponents<Renderer>();
                                SaveMaterial(renderers);
                            }                            
                        }
                    }
                }                
            }

            // The restore compares the previous round's objects with this round's before the lists
            // rotate. Afterwards this round becomes the previous one and the current list starts
            // empty.
            ReturnMaterial();

            PrevAlphaObjList.Clear();
            if (CurAlphaObjList.Count > 0)
            {
                PrevAlphaObjList.AddRange(CurAlphaObjList);
                CurAlphaObjList.Clear();
            }

            yield return new WaitForSeconds(CheckTime);
        }        
    }

    /// <summary>
    /// Restores objects that left the cast. It destroys the copies this manager made on each
    /// renderer, then puts back the saved originals for renderer names that were recorded.
    /// </summary>
    void ReturnMaterial()
    {
        foreach (var obj in PrevAlphaObjList)
        {
            var b = true;
            foreach (var objOrigin in CurAlphaObjList)
            {
                if (objOrigin == obj)
                {
                    b = false;
                }
            }

            if (b == true)
            {
                var renderers = obj.GetComponentsInChildren<Renderer>();
                if (renderers != null && renderers.Length > 0)
                {
                    foreach (var ren in renderers)
                    {
                        if (ren == null)
                        {
                            continue;
                        }
                        if (OriginMaterialDic.ContainsKey(ren.name))
                        {
                            foreach (var m in ren.sharedMaterials)
                            {
                                if (m != null && AlphaMats.Remove(m))
                                {
                                    Destroy(m);
                                }
                            }
                            ren.materials = OriginMaterialDic[ren.name].OriginMats;
                        }
                    }
                }
            }
        }
    }

    void SaveMaterial(Renderer[] renderers)
    {
        if (renderers != null && renderers.Length > 0)
        {
            foreach (var ren in renderers)
            {
                if (ren != null)
                {
                    // Originals are saved only the first time a renderer name is seen, so later
                    // rounds cannot overwrite them with copies.
                    if (OriginMaterialDic.ContainsKey(ren.name) == false)
                    {
                        OriginMaterialInfo oriInfo = new OriginMaterialInfo(ren.name, ren.materials);
                        OriginMaterialDic.Add(oriInfo.RenName, oriInfo);
                    }
                    // A renderer whose first material is already a copy is skipped, so it is not
                    // swapped again while it stays hidden.
                    if (ren.sharedMaterial != null && AlphaMats.Contains(ren.sharedMaterial))
                    {
                        continue;
                    }
                    Material[] mats = ren.sharedMaterials;
                    for (int i = 0; i < mats.Length; ++i)
                    {
                        Material newMat = new Material(MapAlphaMat);
                        // Each copy keeps the original's _MainTex, so the translucent version
                        // shows the same texture.
                        newMat.SetTexture("_MainTex", mats[i].GetTexture("_MainTex"));
                        AlphaMats.Add(newMat);
                        mats[i] = newMat;
                    }
                    ren.materials = mats;
                }
            }
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Stop();
        
        foreach (var cur in OriginMaterialDic.Values)
        {
            cur.OriginMats = null;
        }

        OriginMaterialDic.Clear();
        MapAlphaMat = null;
    }
}
/// <summary>
/// States add to Fov, PosOffset, RotOffset and ShakeOffset during the frame; LateUpdate applies
/// these sums to the main camera and then zeroes them. Root is the main camera's transform.
/// </summary>
public class CameraStateManager : MonoSingletonWithCreate<CameraStateManager>
{    
    public Transform                                Root;
    public Camera                                   MainCam;
    public float                                    Fov;
    public Vector3                                  PosOffset           = Vector3.zero;
    public Vector3                                  ShakeOffset         = Vector3.zero;
    public Vector3                                  RotOffset           = Vector3.zero;

    private TweenPosition                           TwPos;
    private TweenRotation                           TwRot;
    private TweenFOV                                TwMainFov;
    private TweenFOV                                TwEffFov;
    private MultiFiniteStateMachine<CameraStateManager> 
                                                    CamFSM;

    public bool IsFadePos { get; set; }
    public bool IsFadeRot { get; set; }
    public bool IsFadeFov { get; set; }
    public float RotFadetime { get; set; }
    public float PosFadetime { get; set; }
    public float FovFadetime { get; set; }


    protected override void Awake()
    {
        base.Awake();

        ResetFadetime();

        // Requires a main camera when the component wakes.
        MainCam = UnityEngine.Camera.main;
        Root = MainCam.gameObject.transform;

        IsFadeFov = IsFadeRot = IsFadePos = false;
        CamFSM = new MultiFiniteStateMachine<CameraStateManager>(this);
    }

    /// <summary>
    /// Returns the machine's SetNextState result cast to T, or null when the machine is missing.
    /// </summary>
    public T AddState<T>(params object[] nextParams) where T : CamState
    {
        if(CamFSM != null)
        {
            return CamFSM.SetNextState(typeof(T), nextParams) as T;
        }

        return null;
    }

    public T AddStateWithRemove<T>(params object[] nextParams) where T : CamState
    {
        if (CamFSM != null)
        {
            // Flags states of type T for removal first, then adds a new T with the given params.
            CamFSM.SetRemoveState(typeof(T), true);
            return CamFSM.SetNextState(typeof(T), nextParams) as T;
        }

        return null;
    }

    public void RemoveState(CamState state)
    {
        if(CamFSM != null)
        {
            CamFSM.SetRemoveState(state, true);
        }
    }

    public void ResetFadetime()
    {
        RotFadetime = 0.15f;
        PosFadetime = 0.15f;
        FovFadetime = 0.15f;
    }

    void Update()
    {
        if (CamFSM != null)
        {
            CamFSM.Update();
        }
    }

    /// <summary>
    /// The states' LateUpdate finishes the sums first. Then fov, base position, shake on top of
    /// that position, and rotation are applied in that order. Setting the fade flags true
    /// afterwards means the next frame tweens unless a state clears a flag again.
    /// </summary>
    void LateUpdate()
    {
        if (CamFSM != null)
        {
            CamFSM.LateUpdate();
        }

        SetFov();
        SetPos();
        SetShake();
        SetRot();
        IsFadeFov = IsFadeRot = IsFadePos = true;
    }

    void OnDrawGizmos()
    {
    }

    public Vector3 GetCamPos()
    {
        if (Root != null)
        {
            return Root.position;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// A zero Fov means no state wrote one, so the camera keeps its current fov. The sum is cleared
    /// either way.
    /// </summary>
    private void SetFov()
    {
        if (IsChangeFov())
        {
            if (IsFadeFov)
            {
                TwMainFov = TweenFOV.Begin(MainCam.gameObject, FovFadetime, Fov);
                TwMainFov.to = Fov;
                TwMainFov.method = UITweener.Method.EaseOut;
                TwMainFov.ignoreTimeScale = false;
            }
            else
            {
                if (TwMainFov != null)
                {
                    TwMainFov.enabled = false;
                }
                MainCam.fieldOfView = Fov;
            }
        }
        Fov = 0.0f;
    }

    /// <summary>
    /// A running tween that already heads to the same value is not restarted, so a steady target
    /// does not reset the tween every frame.
    /// </summary>
    private bool IsChangeFov()
    {
        var b = (MainCam != null && Fov != 0 && MainCam.fieldOfView != Fov);

        if (TwMainFov != null && TwMainFov.enabled)
        {
            b &= (TwMainFov.to != Fov);
        }

        return b;
    }

    /// <summary>
    /// PosOffset is applied as an absolute world position, not an offset. A zero vector means no
    /// state set one this frame.
    /// </summary>
    private void SetPos()
    {
        if (IsChangePos())
        {            
            if (IsFadePos)
            {
                TwPos = TweenPosition.Begin(Root.gameObject, PosFadetime, PosOffset);
                TwPos.to = PosOffset;
                TwPos.worldSpace = true;
                TwPos.method = UITweener.Method.EaseOut;
                TwPos.ignoreTimeScale = false;
            }
            else
            {
                if (TwPos != null)
                {
                    TwPos.enabled = false;
                }
                Root.transform.position = PosOffset;
            }
        }

        PosOffset = Vector3.zero;
    }

    private bool IsChangePos()
    {
        var b = (Root != null
            && PosOffset != Vector3.zero
            && Root.transform.position != PosOffset);

        if (TwPos != null && TwPos.enabled == true)
        {
            b &= (TwPos.to != PosOffset);
        }

        return b;
    }

    /// <summary>
    /// Added directly to the transform after SetPos, so the shake rides on the base position
    /// outside the tweens.
    /// </summary>
    private void SetShake()
    {
        if (Root != null)
        {
            Root.position += ShakeOffset;
        }
        ShakeOffset = Vector3.zero;
    }

    /// <summary>
    /// RotOffset is applied as an absolute local rotation in Euler degrees. When fading, the tween
    /// interpolates quaternions.
    /// </summary>
    private void SetRot()
    {
        if (IsChangeRot())
        {
            if (IsFadeRot)
            {
                TwRot = TweenRotation.Begin(Root.gameObject, RotFadetime, Quaternion.Euler(RotOffset));
                TwRot.to = RotOffset;
                TwRot.quaternionLerp = true;
                TwRot.method = UITweener.Method.EaseOut;
                TwRot.ignoreTimeScale = false;
            }
            else
            {
                if (TwRot != null)
                {
                    TwRot.enabled = false;
                }
                Root.transform.localRotation = Quaternion.Euler(RotOffset);
            }
        }
        RotOffset = Vector3.zero;
    }

    /// <summary>
    /// As with fov and position, a tween already heading to the same rotation is left running.
    /// </summary>
    private bool IsChangeRot()
    {
        bool b = (Root != null
            && RotOffset != Vector3.zero
            && Root.transform.localRotation.eulerAngles != RotOffset);

        if (TwRot != null && TwRot.enabled == true)
        {
            b &= (TwRot.to != RotOffset);
        }

        return b;
    }
}
