/*
 * Moves the owner horizontally by Offset over Duration after StartDelay, adding only each frame's
 * change so other position changes are kept. SetParams must run first, then OnUpdate drives
 * progress until Remove.
 */
using UnityEngine;

/// <summary>
/// Event_Interpolation
/// Offset은 오브젝트에 더해질 Vector3이며,
/// 주어진 시간 도달 시 캐릭터는 Offset만큼 움직임.
/// </summary>
public class InterpolationEvent : CharEvent
{
    protected float Duration;
    protected float CurTime;
    protected float StartDelay;

    protected Vector3 Offset = Vector3.zero;
    protected Vector3 PreOffset = Vector3.zero;

    public InterpolationEvent() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        GetParam<Vector3>(0, ref Offset);
        GetParam<float>(1, ref Duration);
        GetParam<float>(2, ref StartDelay);

        CurTime = 0f;
        PreOffset = Vector3.zero;
        // Zeroing y on both keeps the motion horizontal.
        PreOffset.y = Offset.y = 0.0f;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        StartDelay -= Owner.DeltaTime();
        if (StartDelay > 0.0f)
            return;

        CurTime = Mathf.Min(Duration, CurTime + Owner.DeltaTime());
        // With zero Duration no step is applied and the event is removed on the first update past
        // the delay.
        if (Duration > Mathf.Epsilon)
            SetUnitPosition(CurTime / Duration);

        if (CurTime >= Duration)
            Remove();
    }

    protected void SetUnitPosition(float ratio)
    {
        var v0 = Vector3.zero;
        v0.y = Offset.y;
        var v1 = Vector3.Slerp(v0, Offset, ratio);
        // Only the change since the last frame is added; e.g. ratio 0.25 then 0.5 adds just the
        // part between them.
        var delta = v1 - PreOffset;
        var pos = Owner.GetPosition() + delta;
        Owner.SetPosition(pos);
        PreOffset = v1;
    }

    public Vector3 GetDestPosition()
    {
        // Adds the offset not yet applied.
        return Owner.GetPosition() + (Offset - PreOffset);
    }
}
