/*
 * Stores a transform's world position with its local rotation and local scale; IsInfo marks the
 * snapshot as filled.
 */
using UnityEngine;

public struct UnitOriginPosInfo
{
    public bool IsInfo;
    public Vector3 Position;
    public Quaternion Rotation;
    public Vector3 Scale;

    public UnitOriginPosInfo(Transform unitTrans)
    {
        IsInfo = true;
        Position = unitTrans.position;
        Rotation = unitTrans.localRotation;
        Scale = unitTrans.localScale;
    }

    /// <summary>
    /// Only clears the flag; the stored values stay as they were.
    /// </summary>
    public void Clear()
    {
        IsInfo = false;
    }
}
